/*
 * COM interop declarations for Windows Image Acquisition: a dual dialog interface and a
 * device-type enum, matched to the COM library by GUID and type identifier.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WIA
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("B4760F13-D9F3-4DF8-94B5-D225F86EE9A1")]
	[TypeIdentifier]
	public interface ICommonDialog
	{
		/// <summary>
		/// Called through dispatch id 3; the default arguments let callers omit the device type and
		/// both flags, and the result comes back as a Device interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		Device ShowSelectDevice([In] WiaDeviceType DeviceType = WiaDeviceType.UnspecifiedDeviceType, [In] bool AlwaysSelectDevice = false, [In] bool CancelError = false);

		/// <summary>
		/// Called through dispatch id 7; the item is marshaled as an interface, the format as a
		/// BSTR, and the VARIANT result as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(7)]
		object ShowTransfer([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.BStr)] string FormatID = "{00000000-0000-0000-0000-000000000000}", [In] bool CancelError = false);
	}

	[Guid("E1FCB780-C848-4076-9637-7609156F47A2")]
	[TypeIdentifier("94a0e92d-43c0-494e-ac29-fd45948a5221", "WIA.WiaDeviceType")]
	public enum WiaDeviceType
	{
		UnspecifiedDeviceType = 0,
		ScannerDeviceType = 1,
		CameraDeviceType = 2,
		VideoDeviceType = 3
	}
}
