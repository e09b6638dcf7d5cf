/*
 * Declares a read-only view of a COM street-address object: its four text getters come back as
 * BSTR strings, and each is reached by its DispId.
 */
namespace Interop.MapPoint
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("0D2E1D77-574E-4723-9AB8-E00917168187"), DefaultMember("Value"), TypeIdentifier]
	public interface StreetAddress
	{
		string Street
		{
			[DispId(100673025)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string City
		{
			[DispId(100673026)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string Region
		{
			[DispId(100673028)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string PostalCode
		{
			[DispId(100673029)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
