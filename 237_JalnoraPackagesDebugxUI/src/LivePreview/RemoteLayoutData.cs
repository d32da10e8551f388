/*
 * Serializable shapes for a remote screen layout. RemoteLayoutData holds a list of controls and a
 * list of window frames, plus a device type kept in a private field and read and written only
 * through internal methods. WindowFrame and RemoteLayoutControl only carry values, and none of
 * these types checks them.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
	[Serializable]
	public class RemoteLayoutData
	{
		/// <summary>
		/// Stays Unknown until setDeviceType is called.
		/// </summary>
		private DeviceType m_deviceType = DeviceType.Unknown;

		/// <summary>
		/// The constructor leaves both lists null, so they must be assigned before use.
		/// </summary>
		public List<RemoteLayoutControl> Controls { get; set; }

		public List<WindowFrame> Window { get; set; }

		public RemoteLayoutData()
		{
		}

		internal WindowFrame GetWindowFrame()
		{
			// Only the first frame is used; an empty list gives null, and a null Window throws
			// NullReferenceException.
			if (Window.Count > 0)
				return Window[0];
			else
				return null;
		}

		internal void setDeviceType(DeviceType type)
		{
			this.m_deviceType = type;
		}

		internal DeviceType getDeviceType()
		{
			return m_deviceType;
		}

	}

	[Serializable]
	public class WindowFrame
	{
		/// <summary>
		/// A constant name, kept separate from the frame's own properties.
		/// </summary>
		public const string OBJECT_NAME = "<Application>";

		public int Width { get; set; }

		public int Height { get; set; }

		public string Class { get; set; }

		public string BGColor { get; set; }

		public string image { get; set; }

		public WindowFrame()
		{
		}
	}

	[Serializable]
	public class RemoteLayoutControl
	{
		/// <summary>
		/// A constant value meant for comparison with a control's type string.
		/// </summary>
		public const string TYPE_TABLE = "table";

		public float x { get; set; }

		public float y { get; set; }

		public int z { get; set; }

		public float w { get; set; }

		public float h { get; set; }

		public float oy { get; set; }

		public float oh { get; set; }

		public bool vs { get; set; }

		public bool hs { get; set; }

		public int Level { get; set; }

		public bool TopMost { get; set; }

		public string Name { get; set; }

		public string image { get; set; }

		public string Class { get; set; }

		public string Layout { get; set; }

		public bool Visible { get; set; }

		public string ObjName { get; set; }

		public string Events { get; set; }

		public string BGColor { get; set; }

		public string type { get; set; }

		public string children { get; set; }

		public RemoteLayoutControl()
		{
		}
	}
}
