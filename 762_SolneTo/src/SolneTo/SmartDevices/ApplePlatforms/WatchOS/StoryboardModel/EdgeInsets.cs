#region References

using System;
using System.Globalization;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Metadata.SDTheme;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	/// <summary>
	/// A keyed wrapper that writes an SDTheme EdgeInsets as left, right, top and bottom attributes.
	/// </summary>
	public class EdgeInsets
	{
		string _key;
		global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets _insets;

		/// <summary>
		/// Used by the serializer; Key stays null and Insets keeps its default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EdgeInsets() { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EdgeInsets(string key, global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets insets)
		{
			// A null key is rejected; insets are stored as given.
			if (key == null)
			{
				throw new ArgumentNullException();
			}

			Key = key;
			Insets = insets;
		}

		/// <summary>
		/// Gets or sets the key to which this value is assigned to.
		/// </summary>
		[XmlAttribute("key")]
		public string Key
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{ return _key; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{ _key = value; }
		}

		/// <summary>
		/// Gets or sets the edge insets to which this value is assigned to.
		/// </summary>
		[XmlIgnore]
		public global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets Insets
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _insets; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _insets = value; }
		}

		/// <summary>
		/// Gets or sets an inset representing the space between the left edge and the content.
		/// </summary>
		[XmlAttribute("left")]
		public string LeftString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatValue(Insets.Left); }
			// Reads Insets into a local, changes one side and assigns the whole value back. The
			// other three sides keep their values, and unparseable text leaves this side as it
			// was.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets insets = Insets; insets.Left = ParseValue(value, Insets.Left); Insets = insets; }
		}

		/// <summary>
		/// Gets or sets an inset representing the space between the right edge and the content.
		/// </summary>
		[XmlAttribute("right")]
		public string RightString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatValue(Insets.Right); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets insets = Insets; insets.Right = ParseValue(value, Insets.Right); Insets = insets; }
		}

		/// <summary>
		/// Gets or sets an inset representing the space between the top edge and the content.
		/// </summary>
		[XmlAttribute("top")]
		public string TopString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatValue(Insets.Top); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets insets = Insets; insets.Top = ParseValue(value, Insets.Top); Insets = insets; }
		}

		/// <summary>
		/// Gets or sets an inset representing the space between the bottom edge and the content.
		/// </summary>
		[XmlAttribute("bottom")]
		public string BottomString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return FormatValue(Insets.Bottom); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { global::Jalnora.Generators.Metadata.SDTheme.EdgeInsets insets = Insets; insets.Bottom = ParseValue(value, Insets.Bottom); Insets = insets; }
		}

		/// <summary>
		/// Zero, including negative zero, is written as "0". Other values use invariant culture, so
		/// 2.5 is always "2.5" and never "2,5".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static string FormatValue(double value)
		{
			if (value != 0) { return value.ToString(CultureInfo.InvariantCulture); }
			return "0";
		}

		/// <summary>
		/// Missing or unparseable text returns dDefault, which is the current side. Parsed values
		/// are not clamped, so negative insets are kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static double ParseValue(string sValue, double dDefault)
		{
			double value;
			if (!string.IsNullOrEmpty(sValue) && double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}

			return dDefault;
		}
	}
}
