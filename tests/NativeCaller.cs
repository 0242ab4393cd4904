using System;
using System.Runtime.InteropServices;
using Xunit;

namespace CyviRel.Tests
{
	/// <summary>
	/// Plays the native side: it asks a managed implementer for an interface by its IID and calls
	/// that interface's vtable slots, as a client built against the contract does.
	/// </summary>
	sealed class NativeCaller : IDisposable
	{
		public readonly IntPtr Interface;

		public NativeCaller(object implementer, string iid)
		{
			IntPtr unknown = Marshal.GetIUnknownForObject(implementer);
			Guid id = new Guid(iid);
			try
			{
				Assert.Equal(0, Marshal.QueryInterface(unknown, ref id, out Interface));
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		/// <summary>
		/// The interface's own methods follow IUnknown's three slots, so method n sits in slot 3 + n.
		/// </summary>
		public T Method<T>(int method)
		{
			IntPtr vtable = Marshal.ReadIntPtr(Interface);
			return Marshal.GetDelegateForFunctionPointer<T>(Marshal.ReadIntPtr(vtable, (3 + method) * IntPtr.Size));
		}

		public void Dispose()
		{
			Marshal.Release(Interface);
		}
	}
}
