/*
 * Declares a COM dispatch interface for connecting to a workspace, asking it for further dispatch
 * objects by name, and disconnecting. Calls are routed through IDispatch by the dispatch IDs set
 * on each member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorlaTor 
{
	[ComImport]
	[Guid("7075CC64-F056-11D0-A34B-000000000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWorkSpace
	{
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig)]
		bool Connect([MarshalAs(UnmanagedType.BStr)] [In] string Path = "", [MarshalAs(UnmanagedType.BStr)] [In] string Usr = "", [MarshalAs(UnmanagedType.BStr)] [In] string Psw = "", [MarshalAs(UnmanagedType.BStr)] [In] string Unique = "");
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateObject([MarshalAs(UnmanagedType.BStr)] [In] string Name);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig)]
		void Disconnect();
	}


}
