/*
 * Windows toolbox entry that wraps a designer ToolboxItem with a display name and an icon and
 * gives them to drag-and-drop as a DataObject. The name is localized once, in the constructor,
 * through GetLocalizedName, which the layout editor's category update also uses to match existing
 * entries by name.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ToolboxWinItem : IToolboxItem
	{
		private readonly ToolboxItem m_Type;
		private readonly string m_Name;
		private readonly System.Drawing.Icon m_Image;

		public const string FORMAT = "System.Drawing.Design.ToolboxItem";
		public const string ICON = "ToolboxItem.Image";

		public ToolboxWinItem(string name, Type toolType, System.Drawing.Icon image)
			: this(name, new ToolboxItem(toolType), image)
		{
		}

		public ToolboxWinItem(string name, ToolboxItem type, System.Drawing.Icon image)
		{
			m_Type = type;
			m_Name = GetLocalizedName(name);
			m_Image = image;
		}

		/// <summary>
		/// Looks up the name with spaces removed as a resource key in the Messages culture, e.g.
		/// "All Sections" becomes "AllSections". If no string is found, the original name is
		/// returned unchanged.
		/// </summary>
		public static string GetLocalizedName(string sName)
		{
			string localizedName = Strings.ResourceManager.GetString(sName.Replace(" ", ""), Messages.Culture);
			if (!string.IsNullOrEmpty(localizedName))
				return localizedName;
			return sName;
		}

		public object Type
		{
			get { return m_Type; }
		}

		public System.Drawing.Icon Image
		{
			get { return m_Image; }
		}

		public object DragDataObject
		{
			get
			{
				// The ToolboxItem is stored under the FORMAT key; the text and icon set below let
				// the toolbox build a default description and icon.
				DataObject dragDataObject = new DataObject(FORMAT, m_Type);
				// make the toolbox construct a default descripton
				dragDataObject.SetText(m_Name);
				// make the toolbox construct a default icon
				dragDataObject.SetData(m_Image);
				return dragDataObject;
			}
		}

		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>
		/// Selecting this entry asks for its object to be added to the designer.
		/// </summary>
		public ToolBoxAction Select()
		{
			return ToolBoxAction.AddObjectToDesigner;
		}
	}
}
