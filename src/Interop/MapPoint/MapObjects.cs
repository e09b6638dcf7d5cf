/*
 * Declares, as embedded interop types, the part of MapPoint's object model that the route writer
 * reads. From a map it reaches the active route, its waypoints and their segment directions. From
 * the map's data sets it reaches record sets, pushpins, fields and locations. Collections
 * enumerate through a marshaler that wraps MapPoint's enumerator as a .NET one, so foreach works
 * on them. The enums cross as plain integers, so their numbers must equal MapPoint's own.
 */
namespace Interop.MapPoint
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// TypeIdentifier with the Guid makes this local interface equivalent to MapPoint's interface
	/// of that id. WriterController reaches a Map through the application's ActiveMap.
	/// </summary>
	[ComImport, Guid("52BEC548-B6B1-4434-9783-D44863E7AF3B"), TypeIdentifier]
	public interface Map
	{
		/// <summary>
		/// WriterController reads the route from here and stops, with a message, when it has fewer
		/// than two waypoints.
		/// </summary>
		Route ActiveRoute
		{
			[DispId(100663828)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		DataSets DataSets
		{
			[DispId(100663829)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(100794886)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Pushpin FindPushpin([In, MarshalAs(UnmanagedType.BStr)] string Name);
	}

	[ComImport, Guid("103A1FE8-639E-4020-8150-1B9B91DC91A7"), TypeIdentifier]
	public interface Route
	{
		Waypoints Waypoints
		{
			[DispId(100665857)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// WriterController calls this after setting stop times and optimizing, and only then reads
		/// the segment directions.
		/// </summary>
		[DispId(100796935)]
		void Calculate();
	}

	/// <summary>
	/// Latitude and Longitude are in degrees; DistanceTo answers in the application's Units. The
	/// DispIds of Latitude and Longitude (added in a later MapPoint) are not checked against its
	/// type library.
	/// </summary>
	[ComImport, Guid("C23AFD16-D9AF-447E-B5F4-358D19036393"), TypeIdentifier]
	public interface Location
	{
		_Application Application
		{
			[DispId(100663313)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Parent here and on Pushpin, like Name on Pushpin and Field, uses a negative reserved
		/// dispatch id, so one id names the same property on different objects.
		/// </summary>
		Map Parent
		{
			[DispId(-803)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		double Latitude
		{
			[DispId(100665603)]
			get;
		}

		double Longitude
		{
			[DispId(100665604)]
			get;
		}

		[DispId(100794397)]
		double DistanceTo([In, MarshalAs(UnmanagedType.Interface)] Location From);

		StreetAddress StreetAddress
		{
			[DispId(100665602)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport, Guid("34B0F619-37E1-4C76-A6DA-69BF75A5D3DE"), TypeIdentifier]
	public interface Pushpin
	{
		DataSet Parent
		{
			[DispId(-803)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string Name
		{
			[DispId(-800)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		Location Location
		{
			[DispId(100663318)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport, Guid("CE5B074B-6D34-4DE1-9C7F-5562F33899BE"), TypeIdentifier]
	public interface DataSets : IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard new-enum id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, and new hides IEnumerable's method so foreach reaches
		/// this one.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport, Guid("9A3776C3-6F62-4DDA-81BB-4C92DA35A169"), TypeIdentifier]
	public interface DataSet
	{
		/// <summary>
		/// Crosses as a GeoDataMapType integer, so a map type with no declared member arrives as a
		/// bare number.
		/// </summary>
		GeoDataMapType DataMapType
		{
			[DispId(100664326)]
			get;
		}

		[DispId(100795400)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Recordset QueryAllRecords();
	}

	/// <summary>
	/// A record set points at one record at a time; EOF is true once it has moved past the last.
	/// </summary>
	[ComImport, Guid("BF5745A2-65B9-464E-8BC6-24AD5B3953A5"), TypeIdentifier]
	public interface Recordset
	{
		/// <summary>
		/// A scan calls MoveFirst, then reads the current record while EOF is false, calling
		/// MoveNext after each.
		/// </summary>
		bool EOF
		{
			[DispId(100664579)]
			get;
		}

		Fields Fields
		{
			[DispId(100663329)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		bool IsMatched
		{
			[DispId(100664580)]
			get;
		}

		Pushpin Pushpin
		{
			[DispId(100664577)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(100795653)]
		void MoveFirst();

		[DispId(100795654)]
		void MoveNext();

		[DispId(100795655)]
		void MoveToPushpin([In, MarshalAs(UnmanagedType.Interface)] Pushpin Pushpin);
	}

	[ComImport, Guid("31851F96-AFE6-11D2-A3C9-00C04F72F340"), TypeIdentifier]
	public interface Fields : IEnumerable
	{
		/// <summary>
		/// Same enumeration path as DataSets.GetEnumerator.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// DefaultMember and dispatch id 0 make Value the default member, the one a late-bound call
	/// reaches without naming a member.
	/// </summary>
	[ComImport, Guid("0B91C4E8-6541-4C6E-A69E-AD8B65F9CBF3"), DefaultMember("Value"), TypeIdentifier]
	public interface Field
	{
		string Name
		{
			[DispId(-800)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		object Value
		{
			// Crosses as a VARIANT, so its .NET type follows the field's data.
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}

	/// <summary>
	/// A waypoint's segment: its first direction stands at that waypoint, at the arrival there.
	/// </summary>
	[ComImport, Guid("9EE7CB66-2A15-4CFF-9DEC-A9D162DCD38D"), TypeIdentifier]
	public interface Directions
	{
		/// <summary>
		/// Index counts from 1 and crosses as a VARIANT passed by reference, like Waypoints.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Direction get_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
	}

	[ComImport, Guid("C49898CB-A475-4E87-9822-57FC1729C6D8"), TypeIdentifier]
	public interface Direction
	{
		/// <summary>
		/// Distance from the start of the route, in the application's Units.
		/// </summary>
		double ElapsedDistance
		{
			[DispId(100670214)]
			get;
		}

		/// <summary>
		/// A COM DATE marshalled as DateTime. WriterController subtracts the first waypoint's
		/// arrival StartTime from each one to get minutes since the route's start.
		/// </summary>
		DateTime StartTime
		{
			[DispId(100670213)]
			get;
		}
	}

	/// <summary>
	/// The scope Guid and name identify the enum for type equivalence. WriterController labels the
	/// distance column in kilometres for geoKm and in miles for any other value.
	/// </summary>
	[TypeIdentifier("31851f80-afe6-11d2-a3c9-00c04f72f340", "Interop.MapPoint.GeoUnits")]
	public enum GeoUnits
	{
		geoMiles = 0,
		geoKm = 1
	}

	[TypeIdentifier("31851f80-afe6-11d2-a3c9-00c04f72f340", "Interop.MapPoint.GeoPaneState")]
	public enum GeoPaneState
	{
		geoPaneLegend = 0,
		geoPaneRoutePlanner = 1,
		geoPaneNearbyPlaces = 2,
		geoPaneNone = 3,
		geoPaneTerritory = 4
	}

	[TypeIdentifier("31851f80-afe6-11d2-a3c9-00c04f72f340", "Interop.MapPoint.GeoSegmentPreferences")]
	public enum GeoSegmentPreferences
	{
		geoSegmentQuickest = 0,
		geoSegmentShortest = 1,
		geoSegmentPreferred = 2
	}

	[TypeIdentifier("31851f80-afe6-11d2-a3c9-00c04f72f340", "Interop.MapPoint.GeoDataMapType")]
	public enum GeoDataMapType
	{
		geoDataMapTypePushpin = 4,
		geoDataMapTypeMultipleSymbol = 5
	}
}
