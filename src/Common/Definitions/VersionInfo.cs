/*
 * Holds the build's version numbers and the text for a Win32 version resource as constants, which
 * are copied into each assembly that compiles against them.
 */
namespace CyviRel.Common.Definitions
{
	public class VersionInfo
	{
		public const int M_MAJOR_VERSION = 21;
		public const int M_MINOR_VERSION = 2;
		public const int M_BUILD_NUMBER = 9928;
		public const int M_PATCH_NUMBER = 4;
		/// <summary>
		/// Typed out by hand rather than built from the numbers above, so both version strings must
		/// be edited along with them.
		/// </summary>
		public const string M_VERSION_STRING = "21.2.9928.4";
		public const string M_VERSION_STRING_WITH_UNDERSCORES = "21_2_9928_4";
	
		public const string M_VERSION_INFO_COMMENTS = "";
		public const string M_VERSION_INFO_COMPANY_NAME = "M-Files Corporation";
		public const string M_VERSION_INFO_LEGAL_COPYRIGHT = "Copyright M-Files Corporation";
		public const string M_VERSION_INFO_LEGAL_TRADEMARKS = "M-Files is a registered trademark of M-Files Corporation.";
		public const string M_VERSION_INFO_PRIVATE_BUILD = "";
		public const string M_VERSION_INFO_PRODUCT_NAME = "M-Files";
		public const string M_VERSION_INFO_SPECIAL_BUILD = "";
	}	
}
