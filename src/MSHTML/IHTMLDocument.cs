using System;
using System.Runtime.InteropServices;

namespace MSHTML
{
	/// <summary>
	/// Base of IHTMLDocument2; none of its members is called, so none is declared.
	/// </summary>
	[ComImport, TypeIdentifier("626FC520-A41E-11CF-A731-00A0C9082637", "MSHTML.IHTMLDocument"), Guid("626FC520-A41E-11CF-A731-00A0C9082637")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLDocument
	{
	}
}
