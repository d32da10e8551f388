/*
 * Reads device skin definitions from XML files with the .skin extension in the skins folder and
 * keeps them in a static cache keyed by each skin's id. LoadSkins walks the folder. LoadSkin
 * parses one file, starting from its SmartDeviceSkin root, through the Read helpers into a
 * DeviceSkin. All and Get fill the cache on first use, and ClearCache drops it so the next All or
 * Get rereads the folder.
 */
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.Patterns;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Plain holder for one skin's layout values (positions, sizes, colors and images) that
	/// LoadSkin fills from one file; nothing here checks them.
	/// </summary>
	public class DeviceSkin
	{
		public string Name;
		public string Identifier;

		public Image Icon;
		public Image Background;

		/// <summary>
		/// Parsed with the invariant culture, so "1.5" in the file gives 1.5 whatever the machine's
		/// locale.
		/// </summary>
		public decimal PixelPerDipX;
		public decimal PixelPerDipY;

		public Point EntityName_Location;
		public Point FiltersLabel_Location;
		public Point OrdersLabel_Location;

		public Color ListPanel_BackColor;
		public Point ListPanel_Location;
		public Size ListPanel_Size;
		public Color ListPanel_ForeColor;
		public Color ListPanel_LinkColor;
		public Image ListPanel_Split;
		public Image ListPanel_RightImage;

		public Color ActionPanel_BackColor;
		public Point ActionPanel_Location;
		public int ActionPanel_Width;

		public Color SectionsControl_BackColor;
		public Point SectionsControl_Location;
		public Size SectionsControl_Size;

		public Size Section_Size;
		/// <summary>
		/// False when the Section element has no pictureBox1 attribute or it is empty.
		/// </summary>
		public bool SectionPictureBox1_Visible;

		public Point SectionPanelAttributes_Location;
		public Size SectionPanelAttributes_Size;

		public Image LineBackground;
		public Image LineSelectedBackground;

		public Point LineLeftItem_Location;
		public Color LineLeftItem_ForeColor;
		public Color LineLeftItem_SelectedForeColor;

		public Point LineRightAtt_Location;
		/// <summary>
		/// False when the RightAtt element has no relative attribute or it is empty.
		/// </summary>
		public bool LineRightAtt_Relative;
		public Color LineRightAtt_ForeColor;
		public Color LineRightAtt_SelectedForeColor;

	}

	public class DeviceSkinManager
	{
		/// <summary>
		/// Null until the first All or Get, and again after ClearCache; it is then loaded lazily.
		/// </summary>
		private static IDictionary<string, DeviceSkin> s_Skins;

		#region Load from xml file

		private static IDictionary<string, DeviceSkin> LoadSkins()
		{
			string skinsPath = new PathHelper().SkinsPath;
			IDictionary<string, DeviceSkin> skins = new Dictionary<string, DeviceSkin>();

			// A missing skins folder yields an empty dictionary, not an error.
			if (System.IO.Directory.Exists(skinsPath))
			{
				foreach (string fileName in System.IO.Directory.GetFiles(skinsPath, "*.skin"))
				{
					DeviceSkin skin = LoadSkin(fileName);

					// Files that fail to parse come back null and are skipped; two files with the
					// same id make Add throw, and that is not caught here.
					if (skin != null)
						skins.Add(skin.Identifier, skin);
				}
			}

			return skins;
		}

		/// <summary>
		/// With a null xpath the attributes are read from nav itself, otherwise from the first
		/// matching child element. A missing element or a non-numeric x or y throws, and LoadSkin
		/// then drops the whole skin.
		/// </summary>
		private static Point ReadLocation(XPathNavigator nav, string xpath)
		{
			if (xpath != null)
				nav = nav.SelectSingleNode(xpath);

			int x = Int32.Parse(nav.GetAttribute("x", ""));
			int y = Int32.Parse(nav.GetAttribute("y", ""));

			return new Point(x, y);
		}

		private static Size ReadSize(XPathNavigator nav, string xpath)
		{
			if (xpath != null)
				nav = nav.SelectSingleNode(xpath);

			int width = Int32.Parse(nav.GetAttribute("width", ""));
			int height = Int32.Parse(nav.GetAttribute("height", ""));

			return new Size(width, height);
		}

		/// <summary>
		/// Shared by the typed readers, which all resolve xpath the same way, relative to the
		/// SmartDeviceSkin element.
		/// </summary>
		private static string ReadString(XPathNavigator nav, string xpath, string attName)
		{
			if (xpath != null)
				nav = nav.SelectSingleNode(xpath);

			string s = nav.GetAttribute(attName, "");
			return s;
		}

		private static Color ReadColor(XPathNavigator nav, string xpath, string attName)
		{
			string colorString = ReadString(nav, xpath, attName);
			ColorConverter cConv = new ColorConverter();
			// Accepts what ColorConverter understands, such as a known name like "White" or a hex
			// value like "#FF0000".
			Color c = (Color)cConv.ConvertFromInvariantString(colorString);
			return c;
		}

		private static int ReadInt(XPathNavigator nav, string xpath, string attName)
		{
			string intString = ReadString(nav, xpath, attName);
			int i = Int32.Parse(intString);
			return i;
		}

		private static decimal ReadDecimal(XPathNavigator nav, string xpath, string attName)
		{
			string decimalString = ReadString(nav, xpath, attName);
			decimal d = Decimal.Parse(decimalString, CultureInfo.InvariantCulture);
			return d;
		}

		private static bool ReadBool(XPathNavigator nav, string xpath, string attName)
		{
			string boolString = ReadString(nav, xpath, attName);
			// An empty or absent attribute reads as false; otherwise only text Boolean.Parse
			// accepts, such as "true" or "False", is allowed, and anything else throws.
			bool b = !String.IsNullOrEmpty(boolString) && Boolean.Parse(boolString);
			return b;
		}

		private static Image ReadImage(XPathNavigator nav, string xpath, string attName)
		{
			string imageFile = ReadString(nav, xpath, attName);

			// An empty attribute means the skin has no such image, so the field stays null.
			if (String.IsNullOrEmpty(imageFile))
				return null;

			// Relative file names are resolved against the skins folder, so "phone.png" becomes
			// the file of that name next to the .skin files.
			if (!System.IO.Path.IsPathRooted(imageFile))
				imageFile = System.IO.Path.Combine(new PathHelper().SkinsPath, imageFile);

			// Loading the bitmap throws if the file is missing or is not an image, which discards
			// the skin.
			Image i = new Bitmap(imageFile);
			return i;
		}

		/// <summary>
		/// Any failure while reading (bad XML, a missing element or an unparsable value) is logged
		/// and turns into a null result, so one broken file does not stop the others loading.
		/// </summary>
		private static DeviceSkin LoadSkin(string fileName)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(fileName);

				XPathNavigator nav = doc.CreateNavigator();
				// All later XPath expressions are relative to this root element.
				nav = nav.SelectSingleNode("SmartDeviceSkin");

				DeviceSkin skin = new DeviceSkin();

				skin.Identifier = ReadString(nav, null, "id");
				skin.Name = ReadString(nav, null, "name");
				skin.Icon = ReadImage(nav, null, "icon");
				skin.Background = ReadImage(nav, null, "background");
				skin.PixelPerDipX = ReadDecimal(nav, null, "pixelPerDipX");
				skin.PixelPerDipY = ReadDecimal(nav, null, "pixelPerDipY");
				skin.EntityName_Location = ReadLocation(nav, "EntityName");
				skin.FiltersLabel_Location = ReadLocation(nav, "FiltersLabel");
				skin.OrdersLabel_Location = ReadLocation(nav, "OrdersLabel");
				skin.ListPanel_BackColor = ReadColor(nav, "ListPanel", "backcolor");
				skin.ListPanel_Location = ReadLocation(nav, "ListPanel");
				skin.ListPanel_Size = ReadSize(nav, "ListPanel");
				skin.ListPanel_ForeColor = ReadColor(nav, "ListPanel", "forecolor");
				skin.ListPanel_LinkColor = ReadColor(nav, "ListPanel", "linkcolor");
				skin.ListPanel_Split = ReadImage(nav, "ListPanel", "split");
				skin.ListPanel_RightImage = ReadImage(nav, "ListPanel", "rightImage");
				skin.ActionPanel_BackColor = ReadColor(nav, "ActionPanel", "backcolor");
				skin.ActionPanel_Location = ReadLocation(nav, "ActionPanel");
				skin.ActionPanel_Width = ReadInt(nav, "ActionPanel", "width");
				skin.SectionsControl_BackColor = ReadColor(nav, "SectionsControl", "backcolor");
				skin.SectionsControl_Location = ReadLocation(nav, "SectionsControl");
				skin.SectionsControl_Size = ReadSize(nav, "SectionsControl");
				skin.Section_Size = ReadSize(nav, "Section");
				skin.SectionPictureBox1_Visible = ReadBool(nav, "Section", "pictureBox1");
				skin.SectionPanelAttributes_Location = ReadLocation(nav, "Section/PanelAttributes");
				skin.SectionPanelAttributes_Size = ReadSize(nav, "Section/PanelAttributes");
				skin.LineBackground = ReadImage(nav, "Line", "background");
				skin.LineSelectedBackground = ReadImage(nav, "Line", "selectedBackground");
				skin.LineLeftItem_Location = ReadLocation(nav, "Line/LeftItem");
				skin.LineLeftItem_ForeColor = ReadColor(nav, "Line/LeftItem", "forecolor");
				skin.LineLeftItem_SelectedForeColor = ReadColor(nav, "Line/LeftItem", "selectedForecolor");
				skin.LineRightAtt_Location = ReadLocation(nav, "Line/RightAtt");
				skin.LineRightAtt_Relative = ReadBool(nav, "Line/RightAtt", "relative");
				skin.LineRightAtt_ForeColor = ReadColor(nav, "Line/RightAtt", "forecolor");
				skin.LineRightAtt_SelectedForeColor = ReadColor(nav, "Line/RightAtt", "selectedForecolor");

				return skin;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}

			return null;
		}

		#endregion

		/// <summary>
		/// Call after skin files change; the next All or Get rereads the folder.
		/// </summary>
		public static void ClearCache()
		{
			s_Skins = null;
		}

		public static IEnumerable<DeviceSkin> All
		{
			get
			{
				if (s_Skins == null)
					s_Skins = LoadSkins();

				return s_Skins.Values;
			}
		}

		public static DeviceSkin Get(string deviceId)
		{
			if (s_Skins == null)
				s_Skins = LoadSkins();

			// Returns null for an unknown id rather than throwing.
			if (s_Skins.TryGetValue(deviceId, out DeviceSkin skin))
				return skin;

			return null;
		}
	}
}
