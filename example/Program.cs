/*
 * Runs one report through a console version of the client. Main builds a ReportView, hands it a
 * HostDataSource in Initialize, then calls NotifyResize, SetSSRSContent, NotifyContextChange and
 * Uninitialize in that order. Between those calls the view keeps the data source in a field. While
 * loading content it reads display properties and a localized string from that source, then
 * reports back through NotifyReportReady. Neither side does more than print and return fixed
 * values, so the console output shows the round trip.
 */
using System;
using CyviRel.Client.MFDashboardItf;

namespace ReportViewExample
{
	/// <summary>
	/// A report view as the client hosts it: it prints what it receives and, given a report, asks
	/// its data source for display properties and a string, then says that the report is ready.
	/// </summary>
	class ReportView : IMFManagedReport
	{
		/// <summary>
		/// Initialize sets this and Uninitialize clears it. SetSSRSContent dereferences it, so
		/// SetSSRSContent must come between those two calls or it throws NullReferenceException.
		/// </summary>
		private IMFSSRSDataSource dataSource;

		public void Initialize(IntPtr parentWindowHwnd, int posX, int posY, int width, int height,
			IMFSSRSDataSource paramDataSource, ReportLayoutHint layoutHint,
			int networkTimeoutMs, int renderingTimeoutMs, int timeoutRetryCount)
		{
			dataSource = paramDataSource;
			// The handle prints in hex after a literal 0x, so the 0x1234 passed by Main shows as
			// 0x1234.
			Console.WriteLine($"view: Initialize window 0x{parentWindowHwnd.ToInt64():X} at {posX},{posY} size {width}x{height}, {layoutHint}, " +
				$"network {networkTimeoutMs} ms, rendering {renderingTimeoutMs} ms, {timeoutRetryCount} retries");
		}

		public void Uninitialize()
		{
			Console.WriteLine("view: Uninitialize");
			dataSource = null;
		}

		public void NotifyResize(int posX, int posY, int width, int height)
		{
			Console.WriteLine($"view: NotifyResize to {posX},{posY} size {width}x{height}");
		}

		public void SetSSRSContent(string url)
		{
			Console.WriteLine("view: SetSSRSContent " + url);
			dataSource.GetDisplayProperties(out bool defaults, out SSRSZoomMode zoomMode, out int zoomPercent, out bool paramsVisible);
			Console.WriteLine($"view: display properties defaults={defaults} zoom={zoomMode} {zoomPercent}% parameters visible={paramsVisible}");
			Console.WriteLine("view: localized string 1 is \"" + dataSource.GetLocalizedString(1) + "\"");
			// This is called only after the view has read the properties and the string, so the
			// host hears that the report is ready once everything it was asked for has been
			// fetched.
			dataSource.NotifyReportReady();
		}

		public void NotifyContextChange()
		{
			Console.WriteLine("view: NotifyContextChange");
		}
	}

	/// <summary>
	/// The host's side: it answers the view and prints what the view tells it.
	/// </summary>
	class HostDataSource : IMFSSRSDataSource
	{
		public void GetParameterValues(int parameterInfoCount, SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount, out SSRSParameterValue[] parameterValues)
		{
			// No parameters are supplied: the count is zero and the array is empty rather than
			// null.
			parameterValueCount = 0;
			parameterValues = new SSRSParameterValue[0];
		}

		public void GetParameterValues35(int parameterInfoCount, SSRSParameterInfo[] parameterInfos,
			out int parameterValueCount, out SSRSParameterValueFixedArray parameterValues)
		{
			parameterValueCount = 0;
			// The fixed array gets 64 elements, the size SSRSDataSourceTests checks for the
			// struct's marshaled layout, even though the count says none of them are used.
			parameterValues = new SSRSParameterValueFixedArray { values = new SSRSParameterValue[64] };
		}

		public string GetLocalizedString(int resID)
		{
			// With resID 1, which is what SetSSRSContent asks for, this returns "Report 1".
			return "Report " + resID;
		}

		public void GetReportAccessAccountDetails(out string username, out string domain, out string password, out bool useFormsAuthentication)
		{
			username = domain = password = "";
			useFormsAuthentication = false;
		}

		public void GetDisplayProperties(out bool defaults, out SSRSZoomMode zoomMode, out int zoomPercent, out bool paramsVisible)
		{
			defaults = false;
			zoomMode = SSRSZoomMode.Percent;
			// Percent mode with 75, so the view prints zoom=Percent 75%.
			zoomPercent = 75;
			paramsVisible = true;
		}

		public void SetDisplayProperties(SSRSZoomMode zoomMode, int zoomPercent, bool paramsVisible)
		{
			Console.WriteLine($"host: SetDisplayProperties zoom={zoomMode} {zoomPercent}% parameters visible={paramsVisible}");
		}

		public void NotifyReportReady()
		{
			Console.WriteLine("host: NotifyReportReady");
		}

		public void NotifyError(string error)
		{
			Console.WriteLine("host: NotifyError " + error);
		}

		public void NotifyErrorHR(int error)
		{
			// X8 prints the int's two's-complement bits, so -1 shows as 0xFFFFFFFF.
			Console.WriteLine($"host: NotifyErrorHR 0x{error:X8}");
		}

		public void TriggerDatasetRefreshBasedOnURL(string url, out bool refreshStartedOrOngoing)
		{
			refreshStartedOrOngoing = false;
		}

		public void QueryRefreshState(string url, out bool isFinished)
		{
			isFinished = false;
		}
	}

	static class Program
	{
		/// <summary>
		/// Plays the native client: it hosts the view in a window and drives it through a report.
		/// </summary>
		static int Main(string[] args)
		{
			// Exactly one argument, the report URL, is needed; any other count prints the usage
			// line and returns 2.
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: mono ReportViewExample.exe <report URL>");
				return 2;
			}
			IMFManagedReport view = new ReportView();
			// The view only prints the handle and never uses it as a window. Timeouts are in
			// milliseconds: 30000 for the network and 60000 for rendering, with 2 retries.
			view.Initialize(new IntPtr(0x1234), 0, 0, 800, 600, new HostDataSource(), ReportLayoutHint.Landcsape, 30000, 60000, 2);
			view.NotifyResize(10, 10, 1024, 768);
			view.SetSSRSContent(args[0]);
			view.NotifyContextChange();
			// Uninitialize comes last because it drops the data source that the earlier calls rely
			// on.
			view.Uninitialize();
			return 0;
		}
	}
}
