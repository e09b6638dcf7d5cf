// Stand-in for MapPoint's route (part of the MapPoint stand-in): straight great-circle legs driven
// at one fixed speed, with each waypoint's stop time.
using System;
using System.Collections;
using System.Collections.Generic;
using Interop.MapPoint;

namespace MapPointStandIn
{
    internal class MapRoute : Route
    {
        internal const double SpeedKmPerHour = 80;
        internal static readonly DateTime StartTime = DateTime.Today.AddHours(8);

        private readonly WaypointList myWaypoints = new WaypointList();

        public Waypoints Waypoints { get { return myWaypoints; } }

        /// <summary>
        /// Each waypoint's segment gets one direction, standing at that waypoint: the distance from
        /// the start and the time of arrival there.
        /// </summary>
        public void Calculate()
        {
            List<RouteWaypoint> stops = myWaypoints.Items;
            double distance = 0;
            DateTime arrival = StartTime;
            for (int i = 0; i < stops.Count; i++)
            {
                // MapPoint gives each segment turn-by-turn directions, several to a segment.
                stops[i].SegmentDirections = new SegmentDirections(new RouteDirection(distance, arrival));
                if (i + 1 < stops.Count)
                {
                    double leg = stops[i].Location.DistanceTo(stops[i + 1].Location);
                    double km = (stops[i].Location.Application.Units == GeoUnits.geoKm) ? leg : leg * 1.609344;
                    arrival = arrival.AddDays(stops[i].StopTime).AddHours(km / SpeedKmPerHour);
                    distance += leg;
                }
            }
        }
    }

    internal class WaypointList : Waypoints
    {
        internal readonly List<RouteWaypoint> Items = new List<RouteWaypoint>();

        public int Count { get { return Items.Count; } }

        public Waypoint get_Item(ref object Index)
        {
            return Items[Convert.ToInt32(Index) - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public Waypoint Add(object Anchor, string Name = "")
        {
            RouteWaypoint waypoint = new RouteWaypoint(Anchor, Name);
            Items.Add(waypoint);
            return waypoint;
        }

        /// <summary>
        /// Keeps the first and the last waypoint; each stop between them is the nearest one left to
        /// the stop before it.
        /// </summary>
        public void Optimize()
        {
            // MapPoint's Optimize seeks the shortest overall order; this greedy pass can return a
            // longer route.
            for (int i = 1; i < Items.Count - 2; i++)
            {
                int nearest = i;
                for (int j = i + 1; j < Items.Count - 1; j++)
                    if (Items[i - 1].Location.DistanceTo(Items[j].Location) < Items[i - 1].Location.DistanceTo(Items[nearest].Location))
                        nearest = j;
                RouteWaypoint next = Items[nearest];
                Items[nearest] = Items[i];
                Items[i] = next;
            }
        }
    }

    internal class RouteWaypoint : Waypoint
    {
        internal RouteWaypoint(object anchor, string name)
        {
            Anchor = anchor;
            Name = name;
            SegmentDirections = new SegmentDirections();
        }

        public string Name { get; private set; }
        public object Anchor { get; set; }
        public double StopTime { get; set; }                // Days.
        /// <summary>
        /// Stored but never read by Calculate; MapPoint routes each segment by these preferences.
        /// </summary>
        public GeoSegmentPreferences SegmentPreferences { get; set; }
        public Directions SegmentDirections { get; internal set; }  // Empty until calculated.

        internal Location Location
        {
            get { return (Anchor is Pushpin) ? ((Pushpin) Anchor).Location : (Location) Anchor; }
        }
    }

    internal class SegmentDirections : Directions
    {
        private readonly Direction[] myDirections;

        internal SegmentDirections(params Direction[] directions)
        {
            myDirections = directions;
        }

        public Direction get_Item(ref object Index)
        {
            return myDirections[Convert.ToInt32(Index) - 1];
        }
    }

    internal class RouteDirection : Direction
    {
        internal RouteDirection(double elapsedDistance, DateTime startTime)
        {
            ElapsedDistance = elapsedDistance;
            StartTime = startTime;
        }

        public double ElapsedDistance { get; private set; }
        public DateTime StartTime { get; private set; }
    }
}
