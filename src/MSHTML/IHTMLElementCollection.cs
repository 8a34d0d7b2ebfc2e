/*
 * Late-bound MSHTML element collection that can be enumerated with foreach or indexed through
 * item. The custom marshaler turns the COM enumerator returned under DispId -4 (the new-enum id)
 * into a .NET IEnumerator; new hides the inherited IEnumerable method.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSHTML
{
	/// <summary>
	/// IHTMLElementCollection
	/// </summary>
	[ComImport, DefaultMember("item"), Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier("3050F21F-98B5-11CF-BB82-00AA00BDCE0B", "MSHTML.IHTMLElementCollection")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLElementCollection : IEnumerable
	{
		// Methods
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes item the default member; both arguments are optional VARIANTs, and the
		/// match comes back as IDispatch.
		/// </summary>
		[DispId(0x00000000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object item([In][Optional][MarshalAs(UnmanagedType.Struct)] object name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object index);
	}
}
