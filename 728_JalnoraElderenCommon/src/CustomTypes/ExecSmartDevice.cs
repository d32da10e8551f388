/*
 * Holds a smart device's id and display name as a serializable pair. ExecSmartDeviceConverter maps
 * it to the name or to "id,name" text, and back.
 */
using System;
using System.ComponentModel;

using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ExecSmartDeviceConverter))]
	public class ExecSmartDevice
	{
		private string m_Id;
		private string m_Name;

		public ExecSmartDevice(string id, string name)
		{
			m_Id = id;
			m_Name = name;
		}
		
		public string DeviceId
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		public string DeviceName
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
