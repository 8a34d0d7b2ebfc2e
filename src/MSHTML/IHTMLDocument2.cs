/*
 * Late-bound view of the MSHTML document that exposes only the image collection, designMode, the
 * current selection, readyState and three command queries. Being IDispatch-only, each call is
 * dispatched by its DispId rather than by its position, so a member can be left out without
 * breaking the others.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSHTML
{
	/// <summary>
	/// The same GUID appears in both attributes so that this local declaration is treated as
	/// equivalent to the real MSHTML type.
	/// </summary>
	[ComImport, TypeIdentifier("332C4425-26CB-11D0-B483-00C04FD90119", "MSHTML.IHTMLDocument2"), Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLDocument2 : IHTMLDocument
	{
		// Properties
		[DispId(1011)]
		IHTMLElementCollection images { [DispId(1011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read and written as a BSTR.
		/// </summary>
		[DispId(1014)]
		string designMode { [DispId(1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// The returned selection object's type string tells what is selected.
		/// </summary>
		[DispId(1017)]
		IHTMLSelectionObject selection { [DispId(1017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Returned as a BSTR, not as a number.
		/// </summary>
		[DispId(1018)]
		string readyState { [DispId(1018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		// Methods
		[DispId(1060), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool queryCommandEnabled([In][MarshalAs(UnmanagedType.BStr)] string cmdID);
		[DispId(1061), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool queryCommandState([In][MarshalAs(UnmanagedType.BStr)] string cmdID);
		/// <summary>
		/// The command value comes back as a VARIANT unpacked into object, so callers must cast it
		/// themselves.
		/// </summary>
		[DispId(1064), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object queryCommandValue([In][MarshalAs(UnmanagedType.BStr)] string cmdID);
	}
}
