/*
 * Exposes part of the MapPoint application object as an embedded interop type. It covers the
 * active map, the version string, window and itinerary visibility, units and pane state. It also
 * has a pair of calls that add and remove commands.
 */
namespace Interop.MapPoint
{
	using System;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("D6D389CE-1781-47A0-8984-4349687F65D6"), TypeIdentifier]
	public interface _Application
	{
		Map ActiveMap
		{
			[DispId(100663553)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string Version
		{
			[DispId(100663560)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		bool Visible
		{
			[DispId(100663574)]
			get;
			[DispId(100663574)]
			[param: In]
			set;
		}

		/// <summary>
		/// Each command is tied to a Target object, and RemoveCommands takes the same Target
		/// parameter.
		/// </summary>
		[DispId(100794656)]
		void AddCommand([In, MarshalAs(UnmanagedType.BStr)] string DisplayName, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, MarshalAs(UnmanagedType.IDispatch)] object Target);

		[DispId(100794657)]
		void RemoveCommands([In, MarshalAs(UnmanagedType.IDispatch)] object Target);

		GeoUnits Units
		{
			[DispId(100663554)]
			get;
			[DispId(100663554)]
			[param: In]
			set;
		}

		GeoPaneState PaneState
		{
			[DispId(100663576)]
			get;
			[DispId(100663576)]
			[param: In]
			set;
		}

		bool ItineraryVisible
		{
			[DispId(100663563)]
			get;
			[DispId(100663563)]
			[param: In]
			set;
		}
	}
}
