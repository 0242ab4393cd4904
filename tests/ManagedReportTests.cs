/*
 * Drives a recording IMFManagedReport the way a native client would. NativeCaller gets the
 * interface by its IID, and the test calls its vtable slots through delegates shaped like the
 * native methods. The recorder logs each call. Its Initialize also calls back into the data source
 * it receives, so the test checks that an interface pointer handed across comes back usable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CyviRel.Client.MFDashboardItf;
using CyviRel.Common.Definitions;
using Xunit;

namespace CyviRel.Tests
{
	public class ManagedReportTests
	{
		/// <summary>
		/// Each delegate takes the interface pointer first and returns the HRESULT as an int. The
		/// data source crosses as a raw interface pointer, and the layout hint crosses as its int
		/// value.
		/// </summary>
		delegate int InitializeSlot(IntPtr self, IntPtr parentWindowHwnd, int posX, int posY, int width, int height,
			IntPtr paramDataSource, int layoutHint, int networkTimeoutMs, int renderingTimeoutMs, int timeoutRetryCount);
		delegate int NotifyResizeSlot(IntPtr self, int posX, int posY, int width, int height);
		delegate int SetSSRSContentSlot(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string url);
		delegate int NoArgumentSlot(IntPtr self);

		sealed class ViewRecorder : IMFManagedReport
		{
			public readonly List<string> Calls = new List<string>();

			public void Initialize(IntPtr parentWindowHwnd, int posX, int posY, int width, int height,
				IMFSSRSDataSource paramDataSource, ReportLayoutHint layoutHint,
				int networkTimeoutMs, int renderingTimeoutMs, int timeoutRetryCount)
			{
				// GetLocalizedString(7) goes through the COM pointer the test passed in, so the
				// answer "string 7" shows that the pointer reached a working data source.
				Calls.Add($"Initialize {parentWindowHwnd} {posX} {posY} {width} {height} {layoutHint} " +
					$"{networkTimeoutMs} {renderingTimeoutMs} {timeoutRetryCount} {paramDataSource.GetLocalizedString(7)}");
			}

			public void Uninitialize()
			{
				Calls.Add("Uninitialize");
			}

			public void NotifyResize(int posX, int posY, int width, int height)
			{
				Calls.Add($"NotifyResize {posX} {posY} {width} {height}");
			}

			public void SetSSRSContent(string url)
			{
				Calls.Add("SetSSRSContent " + url);
			}

			public void NotifyContextChange()
			{
				Calls.Add("NotifyContextChange");
			}
		}

		[Fact]
		public void NativeClientDrivesTheViewThroughItsVtable()
		{
			var view = new ViewRecorder();
			var source = new DataSourceRecorder();
			// This pointer holds its own reference, which the finally block below releases
			// whatever the calls do.
			IntPtr sourcePointer = Marshal.GetComInterfaceForObject(source, typeof(IMFSSRSDataSource));
			try
			{
				using (var client = new NativeCaller(view, ComGuids.UUID_STRING_IMFManagedReport))
				{
					IntPtr self = client.Interface;
					// Slot numbers follow the interface's declaration order: 0 Initialize, 1
					// Uninitialize, 2 NotifyResize, 3 SetSSRSContent, 4 NotifyContextChange. Each
					// call must return 0.
					Assert.Equal(0, client.Method<InitializeSlot>(0)(self, new IntPtr(0x1234), 10, 20, 800, 600, sourcePointer, 1, 30000, 60000, 3));
					Assert.Equal(0, client.Method<NotifyResizeSlot>(2)(self, 5, 6, 1024, 768));
					Assert.Equal(0, client.Method<SetSSRSContentSlot>(3)(self, "http://reports.test/ReportServer?/Sales"));
					Assert.Equal(0, client.Method<NoArgumentSlot>(4)(self));
					Assert.Equal(0, client.Method<NoArgumentSlot>(1)(self));
				}
			}
			finally
			{
				Marshal.Release(sourcePointer);
			}

			// IntPtr prints in decimal, so 0x1234 appears as 4660, and layout hint 1 prints as its
			// enum name.
			Assert.Equal(new[]
			{
				"Initialize 4660 10 20 800 600 Landcsape 30000 60000 3 string 7",
				"NotifyResize 5 6 1024 768",
				"SetSSRSContent http://reports.test/ReportServer?/Sales",
				"NotifyContextChange",
				"Uninitialize",
			}, view.Calls);
		}
	}
}
