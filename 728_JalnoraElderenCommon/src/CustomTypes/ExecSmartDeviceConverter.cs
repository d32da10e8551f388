/*
 * Converts ExecSmartDevice values to and from text, reading the known devices as XML from the
 * SmartDeviceList user setting. Plain strings are resolved to an id by device name. StringStorage
 * or KMString values carry "id,name" and are split at the first comma.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class ExecSmartDeviceConverter : TypeConverter
	{
		public const string SMARTDEVICE_LIST = "SmartDeviceList";
		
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
			string devicesList;
			if (ConfigurationHelper.TryGetUserSetting(SMARTDEVICE_LIST, "Data", out devicesList))
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(devicesList);
			
				// Expects a List root with Device children that carry name and id attributes. The
				// first element whose name matches exactly, case included, supplies the id.
				XmlNodeList devices = xmlDoc.SelectNodes("List/Device");
				foreach (XmlElement device in devices)
				{
					if (name.Equals(device.GetAttribute("name")))
						return device.GetAttribute("id");
				}
			}
			
			// Returns null when the setting is missing or no device matches, and then ConvertFrom
			// returns null for that string.
			return null;
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return null;

			string strValue = value as String;
			if (strValue != null)
			{
				string id = GetDeviceId(strValue);
				if (id != null)
					return new ExecSmartDevice(id, strValue);
			}

			if (value is StringStorage || value is KMString)
			{
				string s = value.ToString();
				// For example, "dev1,My Phone" gives id "dev1" and name "My Phone"; text without a
				// comma gives null.
				int sep = s.IndexOf(',');
				if (sep != -1)
				{
					return new ExecSmartDevice(s.Substring(0, sep), s.Substring(sep + 1));
				}
			}

			return null;
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ExecSmartDevice targetItem = value as ExecSmartDevice;
			if (targetItem == null)
				return null;

			if (destinationType == typeof(String))
			{
				return targetItem.DeviceName;
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(targetItem.DeviceId + "," + targetItem.DeviceName);
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(targetItem.DeviceId + "," + targetItem.DeviceName);
			}
			return value;
		}
	}
}
