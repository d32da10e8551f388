using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System.Drawing;
using Jalnora.Common.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class ComponentBox : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		private Label m_Label;
		private bool m_IsWebLayout;

		public ComponentBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<Component>";
			Controls.Add(m_Label);

			AutoSize = true;
		}

		public string CellChildName
		{
			get
			{ 
				return "component";
			}
		}

		public string CustomAttributeFromValue
		{
			get
			{
				return null;
			}
		}

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;
			m_Label.Text = GetText(item);
			m_IsWebLayout = WebLayoutHandler.IsWebLayout(item);
		}

		/// <summary>
		/// Web layouts resolve the "webObject" reference through the instance's model, while other
		/// layouts read the "object" attribute directly; an object named Orders gives
		/// "&lt;Component: Orders&gt;", and no object gives "&lt;Component&gt;".
		/// </summary>
		public static string GetText(PatternInstanceElement item)
		{
			KBObject obj = null;
			if (WebLayoutHandler.IsWebLayout(item))
			{
				Jalnora.Elderen.Common.CustomTypes.WebComponentReference webComponentReference = item.Attributes.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.WebComponentReference>("webObject");
				if (webComponentReference != null)
					obj = webComponentReference.GetKBObject(item.Instance.Model);
			}
			else
				obj = item.Attributes.GetPropertyValue<KBObject>("object");
			if (obj == null)
				return "<Component>";
			else
				return "<Component: " + obj.Name + ">";
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		public object Properties
		{
			get
			{
				// Before LoadItem runs the flag is false, so the title is "SD Component".
				return new ControlProperties((m_IsWebLayout ? "Web" : "SD") + " Component", this);
			}
		}
	}
}
