/*
 * Stands in for the host in tests and answers with fixed out values, so the readings on the native
 * side can be checked exactly. Each method other than the two parameter methods appends one line
 * naming itself and its arguments to Calls, which lets a test compare the whole call sequence. The
 * two parameter methods throw instead of answering.
 */
using System;
using System.Collections.Generic;
using CyviRel.Client.MFDashboardItf;

namespace CyviRel.Tests
{
	/// <summary>
	/// Records what a report view tells its host and answers with fixed values.
	/// </summary>
	sealed class DataSourceRecorder : IMFSSRSDataSource
	{
		/// <summary>
		/// Entries are appended in call order and never removed, and tests compare the list as a
		/// whole.
		/// </summary>
		public readonly List<string> Calls = new List<string>();

		public void GetParameterValues(int parameterInfoCount, SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount, out SSRSParameterValue[] parameterValues)
		{
			// Through the COM interface, a thrown exception reaches the native caller as a failing
			// HRESULT, not as an exception.
			throw new NotSupportedException();
		}

		public void GetParameterValues35(int parameterInfoCount, SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount, out SSRSParameterValueFixedArray parameterValues)
		{
			throw new NotSupportedException();
		}

		public string GetLocalizedString(int resID)
		{
			Calls.Add("GetLocalizedString " + resID);
			return "string " + resID;
		}

		public void GetReportAccessAccountDetails(out string username, out string domain, out string password, out bool useFormsAuthentication)
		{
			Calls.Add("GetReportAccessAccountDetails");
			username = "reader";
			domain = "CORP";
			password = "secret";
			// True here arrives on the native side as the VARIANT_BOOL -1.
			useFormsAuthentication = true;
		}

		public void GetDisplayProperties(out bool defaults, out SSRSZoomMode zoomMode, out int zoomPercent, out bool paramsVisible)
		{
			Calls.Add("GetDisplayProperties");
			defaults = false;
			zoomMode = SSRSZoomMode.Percent;
			// SSRSDataSourceTests expects these values at the vtable: Percent as ordinal 2, and
			// 150.
			zoomPercent = 150;
			paramsVisible = true;
		}

		public void SetDisplayProperties(SSRSZoomMode zoomMode, int zoomPercent, bool paramsVisible)
		{
			Calls.Add($"SetDisplayProperties {zoomMode} {zoomPercent} {paramsVisible}");
		}

		public void NotifyReportReady()
		{
			Calls.Add("NotifyReportReady");
		}

		public void NotifyError(string error)
		{
			Calls.Add("NotifyError " + error);
		}

		public void NotifyErrorHR(int error)
		{
			Calls.Add("NotifyErrorHR " + error);
		}

		public void TriggerDatasetRefreshBasedOnURL(string url, out bool refreshStartedOrOngoing)
		{
			Calls.Add("TriggerDatasetRefreshBasedOnURL " + url);
			// These two methods answer differently, true here and false below, so a test can tell
			// their outputs apart.
			refreshStartedOrOngoing = true;
		}

		public void QueryRefreshState(string url, out bool isFinished)
		{
			Calls.Add("QueryRefreshState " + url);
			isFinished = false;
		}
	}
}
