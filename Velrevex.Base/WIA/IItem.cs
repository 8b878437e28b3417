/*
 * Dual COM interface for a WIA item that exposes only its Properties collection, matched to the
 * COM library by GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WIA
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeIdentifier]
	[Guid("68F2BF12-A755-4E2B-9BCD-37A22587D078")]
	public interface IItem
	{
		/// <summary>
		/// The getter is supplied by the runtime through dispatch id 2 and returns the COM
		/// Properties interface.
		/// </summary>
		[DispId(2)]
		Properties Properties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(2)] get; }
	}
}
