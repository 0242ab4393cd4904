/*
 * Checks the shared constants. Every literal field of ComGuids must parse as a GUID, none may
 * repeat, and two of them must match the GUIDs the interfaces carry. The version strings must
 * equal the four version parts joined by dots and by underscores.
 */
using System;
using System.Linq;
using System.Reflection;
using CyviRel.Client.MFDashboardItf;
using CyviRel.Common.Definitions;
using Xunit;

namespace CyviRel.Tests
{
	public class DefinitionsTests
	{
		[Fact]
		public void ComGuidsAreDistinctGuidsThatTheInterfacesCarry()
		{
			// Both the string cast and Guid.Parse throw on any const that is not a GUID string,
			// which fails the test.
			var guids = typeof(ComGuids).GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(field => field.IsLiteral)
				.Select(field => Guid.Parse((string)field.GetRawConstantValue()))
				.ToList();
			Assert.NotEmpty(guids);
			Assert.Equal(guids.Count, guids.Distinct().Count());

			Assert.Equal(new Guid(ComGuids.UUID_STRING_IMFManagedReport), typeof(IMFManagedReport).GUID);
			Assert.Equal(new Guid(ComGuids.UUID_STRING_IMFSSRSParamDataSource), typeof(IMFSSRSDataSource).GUID);
		}

		[Fact]
		public void VersionStringsJoinTheFourParts()
		{
			var parts = new[] { VersionInfo.M_MAJOR_VERSION, VersionInfo.M_MINOR_VERSION, VersionInfo.M_BUILD_NUMBER, VersionInfo.M_PATCH_NUMBER };
			Assert.Equal(VersionInfo.M_VERSION_STRING, string.Join(".", parts));
			Assert.Equal(VersionInfo.M_VERSION_STRING_WITH_UNDERSCORES, string.Join("_", parts));
		}
	}
}
