/*
 * Declares the COM interface for fetching report parameter values, localized strings, access
 * credentials and display settings from a host, and for passing back readiness, errors and refresh
 * requests, plus the enums and structs carrying that data. Because the interface is
 * IUnknown-based, callers bind to methods by their order in the declaration, so inserting or
 * reordering methods breaks existing unmanaged implementations.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

// And the CyviRel.Common.Definitions namespace:
using CyviRel.Common.Definitions;

namespace CyviRel.Client.MFDashboardItf
{
	[Guid(ComGuids.UUID_STRING_IMFSSRSParamDataSource)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMFSSRSDataSource
	{
		/// <summary>
		/// SizeParamIndex counts parameters from zero, so 0 sizes the input array by
		/// parameterInfoCount and 2 sizes the returned array by parameterValueCount; if that count
		/// is 3, three SSRSParameterValue entries are copied back.
		/// </summary>
		void GetParameterValues(
			int parameterInfoCount,
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
			SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount,
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]
			out SSRSParameterValue[] parameterValues);
		void GetParameterValues35(
			int parameterInfoCount,
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
			SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount,
			out SSRSParameterValueFixedArray parameterValues);
		string GetLocalizedString(int resID);
		void GetReportAccessAccountDetails(
			out string username,
			out string domain,
			out string password,
			out bool useFormsAuthentication);
		void GetDisplayProperties(
			out bool defaults,
			out SSRSZoomMode zoomMode,
			out int zoomPercent,
			out bool paramsVisible);
		void SetDisplayProperties(
			SSRSZoomMode zoomMode,
			int zoomPercent,
			bool paramsVisible);
		void NotifyReportReady();
		void NotifyError(string error);
		void NotifyErrorHR(int error);
		void TriggerDatasetRefreshBasedOnURL(string url,
											out bool refreshStartedOrOngoing);
		void QueryRefreshState(string url,
							  out bool isFinished);
	};

	[ComVisible(true)]
	public enum SSRSParamType
	{
		Boolean,
		DateTime,
		Float,
		Integer,
		String
	};

	[ComVisible(true)]
	public enum SSRSZoomMode
	{
		FullPage,
		PageWidth,
		Percent
	}

	/// <summary>
	/// Sequential layout fixes the field order to match the native struct, and each bool marshals
	/// by default as a 4-byte Win32 BOOL.
	/// </summary>
	[ComVisible(true)]
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	public struct SSRSParameterInfo {
		public string parameterName;
		public SSRSParamType parametertype;
		public bool canReceiveMultipleValues;
	};

	[ComVisible(true)]
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct SSRSParameterValue {
		public bool valueSet;
		[MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		public string[] valueStrings;
	};

	[ComVisible(true)]
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct SSRSParameterValueFixedArray {
		/// <summary>
		/// ByValArray embeds exactly 64 entries inline, so this route carries at most 64 parameter
		/// values.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
		public SSRSParameterValue[] values;
	};
}
