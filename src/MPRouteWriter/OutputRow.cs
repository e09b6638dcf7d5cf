using System;
using System.Collections.Generic;
using System.Linq;
using Interop.MapPoint;

namespace MPRouteWriter {
	class OutputRow { 

		/// <summary>
		/// keyList is shared across rows and collects every pin field name once, in first-seen
		/// order.
		/// </summary>
		internal OutputRow(int iWay, string sName, object anchor, ParameterModel pm,
				ref List<string> keyList) {
			Index = iWay;
			Name = sName;
			// The address starts empty so output cells are never null; SetStreetAddress overwrites
			// only the parts that are non-null.
			Street = ""; City = ""; Zipcode = ""; Region = "";
			if (anchor == null) {
				bGotCoords = false;
				return;
			}
			if (anchor is Location) {
				bGotCoords = true;
				Location loc = anchor as Location;
				this.Longitude = loc.Longitude;
				this.Latitude = loc.Latitude;
				// output Pin, if this is a Via pushpin (not the origin)
				if (iWay >= 1 && pm.OutputPins) {
					Pushpin matchingPin = FindPin(sName, loc, pm.ResolveDuplicates);
					ExtractDataFieldsFromPin(matchingPin, ref keyList);
				}
				return;
			}
			if (anchor is Pushpin) {
				bGotCoords = true;
				Pushpin pin = anchor as Pushpin;
				Location loc = pin.Location;
				this.Longitude = loc.Longitude;
				this.Latitude = loc.Latitude;
				if (pm.OutputPins) {
					ExtractDataFieldsFromPin(pin, ref keyList);
				}
				return;
			}
			bGotCoords = false;
		}
		private bool bGotCoords;

		internal int Index { get; private set; }
		internal string Name { get; private set; }

		internal double Longitude { get; private set; }
		internal double Latitude { get; private set; }
		internal double Distance { get; set; }
		internal double Time { get; set; }
		internal string Street { get; private set; }
		internal string City { get; private set; }
		internal string Zipcode { get; private set; }
		internal string Region { get; private set; }

		Dictionary<string, object> dataFields = new Dictionary<string, object>();
		internal List<string> KeyList { get { return this.dataFields.Keys.ToList<string>(); } }

		internal void SetStreetAddress(StreetAddress addr) {
			if (addr != null) {
				if (addr.Street != null) {
					this.Street = addr.Street;
				}
				if (addr.City != null) {
					this.City = addr.City;
				}
				if (addr.PostalCode != null) {
					this.Zipcode = addr.PostalCode;
				}
				if (addr.Region != null) {
					this.Region = addr.Region;
				}
			}
		}
		internal void AddFieldData(string field, object data) {
			if (data != null) {
				// Null values are dropped, and Add throws if the field name is already present.
				this.dataFields.Add(field, data);
			}
		}

		internal List<object> CreateOutputObjectArray(ParameterModel myPM,
			Dictionary<string, int> fieldColumns) {
			List<object> rowdata = new List<object>();
			// Row index 0 gets an empty number cell.
			if (Index > 0) {
				rowdata.Add(Index);
			} else {
				rowdata.Add("");
			}
			rowdata.Add(Name);
			if (myPM.OutputDistance) {
				rowdata.Add(Distance);
			}
			if (myPM.OutputTime) {
				rowdata.Add(Time);
			}
			if (myPM.OutputCoords) {
				if (this.bGotCoords) {
					rowdata.Add(Longitude);
					rowdata.Add(Latitude);
				} else {
					// Blanks keep the column count fixed when there are no coordinates, so later
					// columns stay aligned.
					rowdata.Add("");
					rowdata.Add("");
				}
			}
			if (myPM.OutputPins) {
				// output the selected address fields
				if (myPM.OutputAddress) {
					rowdata.Add(Street);
					rowdata.Add(City);
					rowdata.Add(Region);
					rowdata.Add(Zipcode);
				}
				// and any Pin fields
				int col; int i;
				foreach (KeyValuePair<string, object> kvp in dataFields) {
					if (fieldColumns.ContainsKey(kvp.Key)) {
						col = fieldColumns[kvp.Key];
						// Pad with nulls so rowdata[col] is in range; skipped columns stay null.
						if (rowdata.Count <= col) {
							// ensure there are enough columns in the List<object>
							for (i = (rowdata.Count); i <= col; i++) {
								rowdata.Add(null);
							}
						}
						rowdata[col] = kvp.Value;
					}
				}
			}
			return rowdata;
		}

		/// <summary>
		/// bResolve: True means match location name with nearest (need to check coords);
		/// False means match pin name with first pattern match in Active Map
		/// </summary>
		private Pushpin FindPin(string nm, Location loc, bool bResolve) {
			if (! bResolve) {
				// Everything is on the Active Map; could be very slow
				return loc.Application.ActiveMap.FindPushpin(nm);
			}
			// Search all data sets; can only search by name-only, so must then match pins by location
			Pushpin pinFound = null;
			// The first name match is always taken through bGotAny, so this starting distance
			// never excludes a pin; later matches replace it only when strictly closer.
			double currDistance = 12800;
			bool bGotAny = false;
			foreach (DataSet ds in loc.Parent.DataSets) {
				if (ds.DataMapType == GeoDataMapType.geoDataMapTypePushpin ||
						ds.DataMapType == GeoDataMapType.geoDataMapTypeMultipleSymbol) {
					Recordset recs = ds.QueryAllRecords();
					recs.MoveFirst();
					Pushpin pin = null;
					while (! recs.EOF) {
						if (recs.IsMatched) {
							pin = recs.Pushpin;
							// Names match after trimming both sides, and the match is
							// case-sensitive.
							if (pin.Name.Trim() == nm.Trim()) {
								// if this pin is closer, then we'll use it
								double dstnc = loc.DistanceTo(pin.Location);
								if (dstnc < currDistance || ! bGotAny) {
									pinFound = pin;
									currDistance = dstnc;
									bGotAny = true;
								}
							}
							pin = null;
						}
						recs.MoveNext();
					}
				}
			}
			return pinFound;
		}

		void ExtractDataFieldsFromPin(Pushpin pin, ref List<string> keyList) {
			if (pin == null) { return; }

			DataSet ds = pin.Parent;
			Recordset recs = ds.QueryAllRecords();
			recs.MoveToPushpin(pin);
			string nm = "";
			foreach (Field fld in recs.Fields) {
				if (fld != null) {
					// some wierd (empty) fields are returned as exceptions when we ask for field Value
					try {
						nm = fld.Name;
						this.AddFieldData(nm, fld.Value);
						if (! keyList.Contains(nm)) {
							keyList.Add(nm);
						}
					} catch { }
				}
			}
			if (recs != null) {
				recs = null;
			}
			if (ds != null) {
				ds = null;
			}
			SetStreetAddress(pin.Location.StreetAddress);

			System.GC.Collect();
		}
	}
}
