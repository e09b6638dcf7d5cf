// The MapPoint stand-in's start: builds the map and route from its command line, loads the add-in
// as MapPoint does, runs its Tools menu command, and unloads it.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Extensibility;
using Interop.MapPoint;
using MPRouteWriter;

namespace MapPointStandIn
{
    internal static class Program
    {
        /// <summary>
        /// Arguments: --km for kilometres, the pushpin data-set files, then the route's waypoints,
        /// each the name of a pushpin or Name@latitude,longitude.
        /// </summary>
        [STAThread]
        internal static int Main(string[] args)
        {
            MapApplication app = new MapApplication();
            MapDocument map = (MapDocument) app.ActiveMap;
            foreach (string arg in args)
            {
                if (arg == "--km")
                    app.Units = GeoUnits.geoKm;
                else if (File.Exists(arg))
                    map.ImportData(arg);
            }
            foreach (string arg in args)
            {
                if (arg == "--km" || File.Exists(arg))
                    continue;
                if (!AddWaypoint(map, arg))
                {
                    Console.Error.WriteLine("No pushpin is named " + arg);
                    return 1;
                }
            }

            Connect addIn = new Connect();
            Array custom = new object[0];
            addIn.OnConnection(app, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            foreach (var command in app.Commands.ToArray())
                command.Value.GetType().InvokeMember(command.Key, BindingFlags.InvokeMethod, null, command.Value, null);
            addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
            return 0;
        }

        /// <summary>
        /// Anchors a waypoint on the first pushpin of that name, or on the location that follows an @.
        /// </summary>
        internal static bool AddWaypoint(MapDocument map, string stop)
        {
            int at = stop.LastIndexOf('@');
            object anchor;
            if (at < 0)
                anchor = map.FindPushpin(stop);
            else
            {
                string[] coords = stop.Substring(at + 1).Split(',');
                anchor = new MapLocation(map, double.Parse(coords[0], CultureInfo.InvariantCulture),
                    double.Parse(coords[1], CultureInfo.InvariantCulture), null);
            }
            if (anchor == null)
                return false;
            map.ActiveRoute.Waypoints.Add(anchor, (at < 0) ? stop : stop.Substring(0, at));
            return true;
        }
    }
}
