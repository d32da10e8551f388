/*
 * Holds a set of iOS background modes and converts it to and from a comma-separated list of mode
 * values such as "audio,fetch". BackgroundMode is a fixed set of ten static instances, each
 * pairing a display name with the value written to the list, and WithValue maps a value back to
 * its instance. Parsing drops values it does not know. ToString delegates to the converter's
 * static ConvertTo, so the grid and ToString produce the same text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Linq;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(IOSBackgroundModesConverter))]
	public class IOSBackgroundModes
	{
		public IOSBackgroundModes()
		{
			BackgroundModes = new HashSet<BackgroundMode>();
		}

		/// <summary>
		/// Shallow copy: the new set holds the same shared BackgroundMode instances.
		/// </summary>
		public IOSBackgroundModes Clone()
		{
			var result = new IOSBackgroundModes();
			foreach (var value in BackgroundModes)
			{
				result.BackgroundModes.Add(value);
			}
			return result;
		}

		/// <summary>
		/// Equals is not overridden here, so sets compare modes by reference, and the private
		/// constructor means every mode is one of the static fields below.
		/// </summary>
		public class BackgroundMode
		{
			private BackgroundMode(string name, string val)
			{
				Name = name;
				Value = val;
			}

			public string Value { get; set; }
			public string Name { get; set; }

            public static BackgroundMode Audio = new BackgroundMode("Audio and AirPlay", "audio");
			public static BackgroundMode Location = new BackgroundMode("Location updates", "location");
			public static BackgroundMode RemoteNotifications = new BackgroundMode("Remote notifications", "remote-notification");
			public static BackgroundMode VoiceOverIP = new BackgroundMode("Voice over IP", "voip");
			public static BackgroundMode Newsstand = new BackgroundMode("Newsstand downloads", "newsstand-content");
			public static BackgroundMode ExternalAccessory = new BackgroundMode("External accessory communication", "external-accessory");
			public static BackgroundMode BluetoothCentral = new BackgroundMode("Uses Bluetooth LE accessories", "bluetooth-central");
			public static BackgroundMode BluetoothPeripheral = new BackgroundMode("Acts as a Bluetooth LE accessory", "bluetooth-peripheral");
			public static BackgroundMode BackgroundFetch = new BackgroundMode("Background fetch", "fetch");
			public static BackgroundMode BackgroundProcessing = new BackgroundMode("Background processing", "processing");

		    /// <summary>
		    /// Lists all ten modes; WithValue searches only this set.
		    /// </summary>
		    private static ISet<BackgroundMode> m_AllBackgroundModes = new HashSet<BackgroundMode> {Audio, Location, RemoteNotifications, VoiceOverIP, Newsstand, ExternalAccessory, BluetoothCentral, BluetoothPeripheral, BackgroundFetch, BackgroundProcessing};
			
            public static BackgroundMode WithValue(string value)
            {
                // The match is exact and case-sensitive, so unknown or padded values such as "
                // fetch" or "Audio" return null.
                return m_AllBackgroundModes.Where((x) => x.Value == value).FirstOrDefault();
            }
        }
        
		/// <summary>
		/// The property has no setter, but the set itself is mutable; callers add modes to it
		/// directly.
		/// </summary>
		public ISet<BackgroundMode> BackgroundModes { get; }

        public override string ToString()
		{
			return IOSBackgroundModesConverter.ConvertTo(this);
		}
	}

	public class IOSBackgroundModesConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public static string ConvertTo(IOSBackgroundModes bgModes)
		{
			var values = new System.Text.StringBuilder();
			// Order follows set enumeration, not declaration order; an empty set gives an empty
			// string.
			foreach (var mode in bgModes.BackgroundModes)
			{
				if (values.Length > 0) values.Append(",");
				values.Append(mode.Value);
			}

			return values.ToString();
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			var backgroundModes = new IOSBackgroundModes();
			// A non-string or empty value gives an empty set.
			if (value.GetType() == typeof(string) && (!string.IsNullOrEmpty((string)value)))
			{
				// For example, "audio,foo,fetch" yields Audio and BackgroundFetch with "foo"
				// dropped, and repeated values collapse into one entry.
				var values = ((string)value).Split(',');
				foreach (var valueInList in values)
				{
					var mode = IOSBackgroundModes.BackgroundMode.WithValue(valueInList);
					if (mode != null)
						backgroundModes.BackgroundModes.Add(mode);
				}
			}

			return backgroundModes;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			var backgruondModes = value as IOSBackgroundModes;
			// Other destination types, and values that are not IOSBackgroundModes, go to the base
			// converter.
			if (destinationType == typeof(string) && backgruondModes != null)
			{
				return ConvertTo(backgruondModes);
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
