/*
 * Holds the option enums of the route writer: route type, output format, driving-cost basis, fuel
 * units, distance and time units, and rate-table mode.
 */
namespace MPRouteWriter
{
	internal enum RouteTypeEnum
	{
		geoSegmentQuickest,
		geoSegmentShortest,
		geoSegmentPreferred
	}

	internal enum OutputTypeEnum
	{
		Excel,
		CSVFile,
		TABFile
	}

	internal enum DrivingCostUnitsEnum
	{
		geoCostBasedOnDistance,
		geoCostBasedOnLiters,
		geoCostBasedOnUSGallons,
		geoCostBasedOnUKGallons
	}

	internal enum FuelConsumptionUnitsEnum
	{
		/// <summary>
		/// This enum counts from 1, so the later members are 2, 3 and 4; the other enums count from
		/// 0.
		/// </summary>
		geoLitersPer100Kilometers = 1,
		geoLitersPer10Kilometers,
		geoMilesPerGallonUS,
		geoMilesPerGallonUK
	}

	internal enum DistanceUnitsEnum
	{
		geoMiles,
		geoKm
	}

	internal enum TimeUnitsEnum
	{
		HoursMinutes,
		Hours,
		Minutes
	}

	internal enum RateTableEnum
	{
		FixedRateTable,
		ApplyFullDistance,
		ApplyOverInterval
	}
}
