/*
 * Late-bound MSHTML selection object that reads only its type string, through IDispatch at DispId
 * 1004.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSHTML
{
	/// <summary>
	/// Both attributes carry the same GUID, which type equivalence requires.
	/// </summary>
	[ComImport, TypeIdentifier("3050F25A-98B5-11CF-BB82-00AA00BDCE0B", "MSHTML.IHTMLSelectionObject"), Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLSelectionObject
	{
		// Properties
		[DispId(1004)]
		string type { [DispId(1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
