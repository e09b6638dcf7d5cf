/*
 * Describes two COM interfaces from the MapPoint object model: Waypoints and Waypoint. Waypoints
 * is a collection that counts, indexes, enumerates, adds and optimizes Waypoint objects. A
 * Waypoint exposes a read-only name and directions, and a read-write anchor, stop time and segment
 * preferences. Both are embedded interop types matched to the real COM types by GUID.
 */
namespace Interop.MapPoint
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("25EFD1D9-B3A1-4778-A019-A42112372B79"), TypeIdentifier]
	public interface Waypoint
	{
		string Name
		{
			// -800 is the standard COM DISPID_NAME.
			[DispId(-800)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		object Anchor
		{
			[DispId(100666369)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(100666369)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		double StopTime
		{
			[DispId(100666372)]
			get;
			[DispId(100666372)]
			[param: In]
			set;
		}

		GeoSegmentPreferences SegmentPreferences
		{
			[DispId(100666374)]
			get;
			[DispId(100666374)]
			[param: In]
			set;
		}

		Directions SegmentDirections
		{
			[DispId(100666377)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport, DefaultMember("Item"), TypeIdentifier]
	[Guid("31851F93-AFE6-11D2-A3C9-00C04F72F340")]
	public interface Waypoints : IEnumerable
	{
		int Count
		{
			[DispId(100663321)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the collection's default member; Index travels as a VARIANT passed
		/// by reference, so callers need a variable that holds the key, not a literal.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Waypoint get_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);

		/// <summary>
		/// -4 is the standard new-enum DispId; the custom marshaler wraps the returned IEnumVARIANT
		/// as an IEnumerator, so foreach works on the collection.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Name is optional and defaults to an empty string, while Anchor crosses as an IDispatch
		/// pointer.
		/// </summary>
		[DispId(100794404)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Waypoint Add([In, MarshalAs(UnmanagedType.IDispatch)] object Anchor, [In, MarshalAs(UnmanagedType.BStr)] string Name = "");

		[DispId(100797186)]
		void Optimize();
	}
}
