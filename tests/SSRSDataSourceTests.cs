/*
 * Plays the report view calling a recording host. The first test gets the data source interface by
 * IID through NativeCaller and calls slots 2 through 10 through delegates written in native form.
 * It then checks both the out values as they arrive and the host's call log. The second test
 * checks that the two parameter methods hold the first two slots. It also checks that the
 * parameter structs marshal with the field offsets, widths and total size that native code
 * expects.
 */
using System;
using System.Runtime.InteropServices;
using CyviRel.Client.MFDashboardItf;
using CyviRel.Common.Definitions;
using Xunit;

namespace CyviRel.Tests
{
	public class SSRSDataSourceTests
	{
		// bool crosses as a VARIANT_BOOL (short, true = -1), strings as BSTR, enums as their ordinal.
		delegate int GetLocalizedStringSlot(IntPtr self, int resID, [MarshalAs(UnmanagedType.BStr)] out string value);
		/// <summary>
		/// The three strings come back as BSTR outs and the flag as a VARIANT_BOOL, so a true flag
		/// reads back as -1.
		/// </summary>
		delegate int GetReportAccessAccountDetailsSlot(IntPtr self, [MarshalAs(UnmanagedType.BStr)] out string username,
			[MarshalAs(UnmanagedType.BStr)] out string domain, [MarshalAs(UnmanagedType.BStr)] out string password, out short useFormsAuthentication);
		delegate int GetDisplayPropertiesSlot(IntPtr self, out short defaults, out int zoomMode, out int zoomPercent, out short paramsVisible);
		delegate int SetDisplayPropertiesSlot(IntPtr self, int zoomMode, int zoomPercent, short paramsVisible);
		delegate int NoArgumentSlot(IntPtr self);
		delegate int NotifyErrorSlot(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string error);
		delegate int NotifyErrorHRSlot(IntPtr self, int error);
		delegate int UrlQuerySlot(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string url, out short answer);

		[Fact]
		public void ViewCallsTheHostThroughItsVtable()
		{
			var host = new DataSourceRecorder();
			const string url = "http://reports.test/ReportServer?/Sales";
			using (var view = new NativeCaller(host, ComGuids.UUID_STRING_IMFSSRSParamDataSource))
			{
				IntPtr self = view.Interface;
				// Slots 0 and 1 are the parameter methods, which the recorder throws from, so the
				// calls begin at 2.
				Assert.Equal(0, view.Method<GetLocalizedStringSlot>(2)(self, 42, out string localized));
				Assert.Equal("string 42", localized);

				Assert.Equal(0, view.Method<GetReportAccessAccountDetailsSlot>(3)(self, out string username, out string domain, out string password, out short forms));
				Assert.Equal(new object[] { "reader", "CORP", "secret", (short)-1 }, new object[] { username, domain, password, forms });

				Assert.Equal(0, view.Method<GetDisplayPropertiesSlot>(4)(self, out short defaults, out int zoomMode, out int zoomPercent, out short paramsVisible));
				// The short values widen to int so one array can hold all four: false as 0,
				// Percent as ordinal 2, 150, and true as -1.
				Assert.Equal(new[] { 0, 2, 150, -1 }, new[] { defaults, zoomMode, zoomPercent, paramsVisible });

				// Ordinal 1 arrives as PageWidth and -1 as true, as the expected log line shows.
				Assert.Equal(0, view.Method<SetDisplayPropertiesSlot>(5)(self, 1, 80, -1));
				Assert.Equal(0, view.Method<NoArgumentSlot>(6)(self));
				Assert.Equal(0, view.Method<NotifyErrorSlot>(7)(self, "report failed"));
				// The unchecked cast wraps the high-bit value to -2147024891, and the recorder
				// logs it in that decimal form.
				Assert.Equal(0, view.Method<NotifyErrorHRSlot>(8)(self, unchecked((int)0x80070005)));

				Assert.Equal(0, view.Method<UrlQuerySlot>(9)(self, url, out short started));
				Assert.Equal(0, view.Method<UrlQuerySlot>(10)(self, url, out short finished));
				// TriggerDatasetRefreshBasedOnURL answers true and QueryRefreshState answers
				// false, giving -1 and 0.
				Assert.Equal(new short[] { -1, 0 }, new[] { started, finished });
			}

			Assert.Equal(new[]
			{
				"GetLocalizedString 42",
				"GetReportAccessAccountDetails",
				"GetDisplayProperties",
				"SetDisplayProperties PageWidth 80 True",
				"NotifyReportReady",
				"NotifyError report failed",
				"NotifyErrorHR -2147024891",
				"TriggerDatasetRefreshBasedOnURL " + url,
				"QueryRefreshState " + url,
			}, host.Calls);
		}

		[Fact]
		public void ParameterMethodsAndStructsKeepTheirNativeLayout()
		{
			// GetComSlotForMethodInfo counts the three IUnknown slots, so slots 3 and 4 are
			// methods 0 and 1 in NativeCaller's numbering.
			Assert.Equal(3, Marshal.GetComSlotForMethodInfo(typeof(IMFSSRSDataSource).GetMethod(nameof(IMFSSRSDataSource.GetParameterValues))));
			Assert.Equal(4, Marshal.GetComSlotForMethodInfo(typeof(IMFSSRSDataSource).GetMethod(nameof(IMFSSRSDataSource.GetParameterValues35))));

			var info = new SSRSParameterInfo { parameterName = "Region", parametertype = SSRSParamType.Integer, canReceiveMultipleValues = true };
			int size = Marshal.SizeOf(typeof(SSRSParameterInfo));
			IntPtr native = Marshal.AllocHGlobal(size);
			try
			{
				// Filled first, so a BOOL narrower than 4 bytes leaves its mark in the read below.
				for (int i = 0; i < size; i++)
					Marshal.WriteByte(native, i, 0xFF);
				// This passes false because the block holds only the 0xFF filler, not an earlier
				// structure whose pointers should be freed.
				Marshal.StructureToPtr(info, native, false);
				// Offset 0 holds a pointer to a UTF-16 copy of the name. The enum follows at
				// pointer size as 4 bytes, with Integer as 3. The flag comes next as a 4-byte 1.
				Assert.Equal("Region", Marshal.PtrToStringUni(Marshal.ReadIntPtr(native)));
				Assert.Equal(3, Marshal.ReadInt32(native, IntPtr.Size));
				Assert.Equal(1, Marshal.ReadInt32(native, IntPtr.Size + 4));
				// This frees the string that StructureToPtr allocated, and it must run before the
				// block itself is freed.
				Marshal.DestroyStructure(native, typeof(SSRSParameterInfo));
			}
			finally
			{
				Marshal.FreeHGlobal(native);
			}

			// The fixed array carries no header or count: its size is exactly 64 values.
			Assert.Equal(64 * Marshal.SizeOf(typeof(SSRSParameterValue)), Marshal.SizeOf(typeof(SSRSParameterValueFixedArray)));
		}
	}
}
