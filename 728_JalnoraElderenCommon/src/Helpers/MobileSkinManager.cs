/*
 * Loads mobile skin definitions from the MobileSkins folder under the startup path and keeps them
 * in a static list. GetSkinList reloads that list when nothing has been loaded yet, or when any
 * file in the folder was written after the last load. Each *.skin file is an XML document read by
 * LoadSkin. Files that fail to load are logged and left out of the list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Drawing;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Helpers
{
	public class MobileSkinManager
	{
		static string SkinsPath => Path.Combine(PathHelper.StartupPath, "MobileSkins");
		static DateTime m_time;
		static IList<MobileSkin> m_skinList;

		public static IList<MobileSkin> GetSkinList()
		{
			if (NeedReload())
				LoadList();
			return m_skinList;
		}
		static bool NeedReload()
		{
			if (m_skinList == null)
				return true;
			// When the folder is missing after a first load, the existing list is kept rather than
			// cleared.
			if (!Directory.Exists(SkinsPath))
				return false;
			// Every file in the folder is checked, not only *.skin files, so a newer image also
			// triggers a reload.
			string[] fileList = Directory.GetFiles(SkinsPath);
			foreach (string fileName in fileList)
			{
				DateTime writeTime = File.GetLastWriteTimeUtc(fileName);
				if (writeTime > m_time)
					return true;
			}
			return false;
		}
		static void LoadList()
		{
			// The time is taken before reading. A file written during the load is therefore newer
			// than m_time and causes another reload on the next call.
			m_time = DateTime.UtcNow;
			List<MobileSkin> list = new List<MobileSkin>();
			if (Directory.Exists(SkinsPath))
			{
				string[] fileList = Directory.GetFiles(SkinsPath, "*.skin");
				foreach (string fileName in fileList)
				{
					var skin = LoadSkin(fileName);
					if (skin != null)
						list.Add(skin);
				}
			}
			m_skinList = list;
		}
		static MobileSkin LoadSkin(string fileName)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(fileName);
				XPathNavigator nav = doc.CreateNavigator();
				nav = nav.SelectSingleNode("MobileSkin");
				MobileSkin skin = new MobileSkin();
				skin.Id = nav.SelectSingleNode("Identifier").Value;
				skin.Name = nav.SelectSingleNode("Name").Value;
				string imgFile = nav.SelectSingleNode("Image").Value;
				// Relative image paths are resolved against the skins folder, not against the
				// working directory.
				if (!Path.IsPathRooted(imgFile))
					imgFile = Path.Combine(SkinsPath, imgFile);
				skin.Background = new Bitmap(imgFile);
				nav = nav.SelectSingleNode("View");
				skin.View = new Rectangle();
				// View is a field, so its Rectangle struct members can be set in place here.
				skin.View.X = int.Parse(nav.GetAttribute("x", ""));
				skin.View.Y = int.Parse(nav.GetAttribute("y", ""));
				skin.View.Width = int.Parse(nav.GetAttribute("width", ""));
				skin.View.Height = int.Parse(nav.GetAttribute("height", ""));
				return skin;
			}
			catch (Exception ex)
			{
				// Any failure (a missing element, a non-integer attribute or an unreadable image)
				// is logged, and the skin is dropped through the null return.
				ExceptionManager.LogException(ex);
			}
			return null;
		}
	}
}
