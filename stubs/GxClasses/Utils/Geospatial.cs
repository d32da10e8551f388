// Stand-in for GeneXus.Utils.Geospatial of GxClasses.dll, the runtime library of the generated
// programs: a geographic point, read from and written as its well-known text ("POINT (long lat)");
// "lat,long" is read too.
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public class Geospatial
	{
		public double Longitude { get; private set; }
		public double Latitude { get; private set; }
		bool empty = true;

		public Geospatial()
		{
		}

		/// <summary>The point a text gives; an empty or unreadable text gives the empty point.</summary>
		public Geospatial(string text)
		{
			Match wkt = Regex.Match(text ?? string.Empty, @"^\s*POINT\s*\(\s*(\S+)\s+(\S+)\s*\)\s*$", RegexOptions.IgnoreCase);
			Match pair = Regex.Match(text ?? string.Empty, @"^\s*([^,\s]+)\s*,\s*([^,\s]+)\s*$");
			if (wkt.Success)
				empty = !(Read(wkt.Groups[1].Value, out double longitude) & Read(wkt.Groups[2].Value, out double latitude)) || Set(longitude, latitude);
			else if (pair.Success)
				empty = !(Read(pair.Groups[2].Value, out double longitude) & Read(pair.Groups[1].Value, out double latitude)) || Set(longitude, latitude);
		}

		/// <summary>The point a text gives (see the constructor).</summary>
		public static explicit operator Geospatial(string text)
		{
			return new Geospatial(text);
		}

		static bool Read(string text, out double value)
		{
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		bool Set(double longitude, double latitude)
		{
			Longitude = longitude;
			Latitude = latitude;
			return false;
		}

		public static bool IsNullOrEmpty(Geospatial point)
		{
			return point == null || point.empty;
		}

		public override string ToString()
		{
			return empty ? string.Empty : "POINT (" + Longitude.ToString("R", CultureInfo.InvariantCulture) + " " + Latitude.ToString("R", CultureInfo.InvariantCulture) + ")";
		}
	}
}
