/*
 * Declares the COM interface for placing a report view in a parent window, resizing it, giving it
 * a report URL and releasing it; Initialize also receives the IMFSSRSDataSource.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

// And the CyviRel.Common.Definitions namespace:
using CyviRel.Common.Definitions;

namespace CyviRel.Client.MFDashboardItf
{
	[Guid(ComGuids.UUID_STRING_IMFManagedReport)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMFManagedReport
	{
		void Initialize(
			IntPtr parentWindowHwnd,
			int posX,
			int posY,
			int width,
			int height,
			IMFSSRSDataSource paramDataSource,
			ReportLayoutHint layoutHint,
			int networkTimeoutMs,
			int renderingTimeoutMs,
			int timeoutRetryCount);
		void Uninitialize();
		void NotifyResize(
			int posX,
			int posY,
			int width,
			int height);
		void SetSSRSContent(string url);
		void NotifyContextChange();
	};

	/// <summary>
	/// Members are implicitly 0, 1 and 2 and cross COM as those integers, so reordering them
	/// changes what a caller's value means.
	/// </summary>
	[ComVisible(true)]
	public enum ReportLayoutHint
	{
		Portrait,
		Landcsape,
		Floating
	};
}
