// Stand-in for MapPoint, the desktop map program that hosts the add-in and cannot run here: its
// application, map, pushpin data sets (read from tab-separated files) and locations, plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Interop.MapPoint;

namespace MapPointStandIn
{
    internal class MapApplication : _Application
    {
        /// <summary>
        /// The registered Tools menu commands: method name and target.
        /// </summary>
        internal readonly List<KeyValuePair<string, object>> Commands = new List<KeyValuePair<string, object>>();

        public MapApplication()
        {
            ActiveMap = new MapDocument(this);
        }

        public Map ActiveMap { get; private set; }
        public string Version { get { return "MapPoint stand-in"; } }
        public bool Visible { get; set; }
        public GeoUnits Units { get; set; }
        public GeoPaneState PaneState { get; set; }
        public bool ItineraryVisible { get; set; }

        public void AddCommand(string DisplayName, string MethodName, object Target)
        {
            Commands.Add(new KeyValuePair<string, object>(MethodName, Target));
        }

        public void RemoveCommands(object Target)
        {
            Commands.RemoveAll(command => command.Value == Target);
        }
    }

    internal class MapDocument : Map
    {
        internal readonly MapApplication App;
        internal readonly List<PushpinSet> Sets = new List<PushpinSet>();

        internal MapDocument(MapApplication app)
        {
            App = app;
            ActiveRoute = new MapRoute();
        }

        public Route ActiveRoute { get; private set; }
        public DataSets DataSets { get { return new ItemList(Sets); } }

        /// <summary>
        /// The first pushpin of that name, in the order the data sets were imported.
        /// </summary>
        public Pushpin FindPushpin(string Name)
        {
            foreach (PushpinSet set in Sets)
                foreach (MapPushpin pin in set.Pins)
                    if (pin.Name == Name)
                        return pin;
            return null;
        }

        /// <summary>
        /// Imports a tab-separated file with a header row as a pushpin data set: Name, Latitude and
        /// Longitude place each pin, Street, City, Region and PostalCode make its address, and every
        /// other column is a data field (an empty cell is a null value).
        /// </summary>
        internal void ImportData(string path)
        {
            string[] lines = File.ReadAllLines(path);
            string[] header = lines[0].Split('\t');
            string[] addressColumns = { "Street", "City", "Region", "PostalCode" };
            string[] placeColumns = { "Name", "Latitude", "Longitude", "Street", "City", "Region", "PostalCode" };
            PushpinSet set = new PushpinSet();
            for (int iLine = 1; iLine < lines.Length; iLine++)
            {
                if (lines[iLine].Trim().Length == 0)
                    continue;
                string[] cells = lines[iLine].Split('\t');
                Func<string, string> cell = column =>
                {
                    int i = Array.IndexOf(header, column);
                    return (i >= 0 && i < cells.Length) ? cells[i] : "";
                };
                PinAddress address = null;
                if (Array.Exists(addressColumns, column => Array.IndexOf(header, column) >= 0))
                    address = new PinAddress(cell("Street"), cell("City"), cell("Region"), cell("PostalCode"));
                MapLocation loc = new MapLocation(this, double.Parse(cell("Latitude"), CultureInfo.InvariantCulture),
                    double.Parse(cell("Longitude"), CultureInfo.InvariantCulture), address);
                MapPushpin pin = new MapPushpin(cell("Name"), loc, set);
                for (int i = 0; i < header.Length; i++)
                    if (Array.IndexOf(placeColumns, header[i]) < 0)
                        pin.Data.Add(new PinField(header[i], (i < cells.Length && cells[i].Length > 0) ? cells[i] : null));
                set.Pins.Add(pin);
            }
            Sets.Add(set);
        }
    }

    internal class MapLocation : Location
    {
        private readonly MapDocument myMap;

        internal MapLocation(MapDocument map, double latitude, double longitude, StreetAddress address)
        {
            myMap = map;
            Latitude = latitude;
            Longitude = longitude;
            StreetAddress = address;
        }

        public _Application Application { get { return myMap.App; } }
        public Map Parent { get { return myMap; } }
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        public StreetAddress StreetAddress { get; private set; }

        /// <summary>
        /// The great-circle distance, in the application's units.
        /// </summary>
        public double DistanceTo(Location From)
        {
            double rad = Math.PI / 180;
            double dLat = (From.Latitude - Latitude) * rad / 2, dLon = (From.Longitude - Longitude) * rad / 2;
            double h = Math.Sin(dLat) * Math.Sin(dLat) +
                Math.Cos(Latitude * rad) * Math.Cos(From.Latitude * rad) * Math.Sin(dLon) * Math.Sin(dLon);
            double km = 2 * 6371.0 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
            return (myMap.App.Units == GeoUnits.geoKm) ? km : km / 1.609344;
        }
    }

    internal class PinAddress : StreetAddress
    {
        internal PinAddress(string street, string city, string region, string postalCode)
        {
            Street = street;
            City = city;
            Region = region;
            PostalCode = postalCode;
        }

        public string Street { get; private set; }
        public string City { get; private set; }
        public string Region { get; private set; }
        public string PostalCode { get; private set; }
    }

    internal class MapPushpin : Pushpin
    {
        internal readonly List<Field> Data = new List<Field>();

        internal MapPushpin(string name, Location loc, DataSet parent)
        {
            Name = name;
            Location = loc;
            Parent = parent;
        }

        public DataSet Parent { get; private set; }
        public string Name { get; private set; }
        public Location Location { get; private set; }
    }

    internal class PinField : Field
    {
        internal PinField(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    /// <summary>
    /// A collection that MapPoint hands out to be enumerated: the fields of a record, or the data sets.
    /// </summary>
    internal class ItemList : Fields, DataSets
    {
        private readonly IEnumerable myItems;

        internal ItemList(IEnumerable items)
        {
            myItems = items;
        }

        public IEnumerator GetEnumerator()
        {
            return myItems.GetEnumerator();
        }
    }

    internal class PushpinSet : DataSet
    {
        internal readonly List<MapPushpin> Pins = new List<MapPushpin>();

        public GeoDataMapType DataMapType { get { return GeoDataMapType.geoDataMapTypePushpin; } }

        public Recordset QueryAllRecords()
        {
            return new PushpinRecords(this);
        }
    }

    /// <summary>
    /// All the records of a pushpin data set; every record of a data-set file has its coordinates,
    /// so every one is matched.
    /// </summary>
    internal class PushpinRecords : Recordset
    {
        private readonly PushpinSet mySet;
        private int iCurrent;

        internal PushpinRecords(PushpinSet set)
        {
            mySet = set;
        }

        public bool EOF { get { return iCurrent >= mySet.Pins.Count; } }
        public Fields Fields { get { return new ItemList(mySet.Pins[iCurrent].Data); } }
        public bool IsMatched { get { return true; } }
        public Pushpin Pushpin { get { return mySet.Pins[iCurrent]; } }

        public void MoveFirst()
        {
            iCurrent = 0;
        }

        public void MoveNext()
        {
            iCurrent++;
        }

        /// <summary>
        /// A pushpin of another data set leaves the record set at EOF.
        /// </summary>
        public void MoveToPushpin(Pushpin Pushpin)
        {
            iCurrent = mySet.Pins.IndexOf(Pushpin as MapPushpin);
            if (iCurrent < 0)
                iCurrent = mySet.Pins.Count;
        }
    }
}
