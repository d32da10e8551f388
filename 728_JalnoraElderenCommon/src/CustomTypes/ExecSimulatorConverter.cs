/*
 * Keeps the known Apple simulators as JSON in a user setting and converts ExecSimulator values to
 * and from text. SaveSimulators writes the array under the SimulatorList section's "Data" key, and
 * LoadSimulators reads it back. GetDeviceId uses that list to map a display name to an id. Plain
 * strings are resolved by display name. StringStorage or KMString values carry "id,name" and are
 * split at the first comma.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.IO;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Newtonsoft.Json;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class AppleSimulatorInfo
	{
		public string OS;
		public string OSVersion;
		public string Name;
		public string Guid;

		#region Overrides of Object

		public override string ToString()
		{
			// This is the display name GetDeviceId matches on; for example, OS "A", version "1"
			// and name "B" give "A 1 B".
			return $"{OS} {OSVersion} {Name}";
		}

		#endregion
	}
	
	public class ExecSimulatorConverter : TypeConverter
	{
		public const string SIMULATOR_LIST = "SimulatorList";
		public static void SaveSimulators(AppleSimulatorInfo[] list)
		{
			StringBuilder sb = new StringBuilder();
			using (TextWriter sw = new StringWriter(sb))
			{
				JsonSerializer ser = new JsonSerializer();
				ser.Serialize(sw, list);
			}
			ConfigurationHelper.SetUserSetting(SIMULATOR_LIST, "Data", sb.ToString());
		}

		public static AppleSimulatorInfo[] LoadSimulators()
		{
			string settings;
			// When no setting is stored, an empty array is returned instead of being deserialized.
			if (ConfigurationHelper.TryGetUserSetting(SIMULATOR_LIST, "Data", out settings))
			{
				using (TextReader sr = new StringReader(settings))
				{
					using (JsonReader reader = new JsonTextReader(sr))
					{
						JsonSerializer serializer = new JsonSerializer();
						return serializer.Deserialize<AppleSimulatorInfo[]>(reader);
					}
				}
			}
			
			return Array.Empty<AppleSimulatorInfo>();
		}
		
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString);
		}
		private static string GetDeviceId(string name)
		{
			AppleSimulatorInfo[] devices = LoadSimulators();
			foreach (AppleSimulatorInfo device in devices)
			{
				// The comparison is exact and case-sensitive against the ToString form, and the
				// first match wins. When nothing matches, an empty string is returned.
				if (device.ToString() == name)
					return device.Guid;
			}
			
			return "";
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return null;

			string strValue = value as String;
			if (strValue != null)
			{
				// A plain string is looked up by display name. When no stored device matches, the
				// resulting simulator's id is an empty string.
				string id = GetDeviceId(strValue);
				if (id != null)
					return new ExecSimulator(id, strValue);
			}

			if (value is StringStorage || value is KMString)
			{
				string s = value.ToString();
				// Splits only at the first comma, so the name may contain commas: "x,a,b" gives id
				// "x" and name "a,b".
				int sep = s.IndexOf(',');
				if (sep != -1)
				{
					return new ExecSimulator(s.Substring(0, sep), s.Substring(sep + 1));
				}
			}

			return null;
		}
		/// <summary>
		/// String output is the name alone. The storage forms keep "id,name" so both parts survive
		/// a round trip.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ExecSimulator targetItem = value as ExecSimulator;
			if (targetItem == null)
				return null;

			if (destinationType == typeof(String))
			{
				return targetItem.SimulatorName;
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(targetItem.SimulatorId + "," + targetItem.SimulatorName);
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(targetItem.SimulatorId + "," + targetItem.SimulatorName);
			}
			return value;
		}
	}
}
