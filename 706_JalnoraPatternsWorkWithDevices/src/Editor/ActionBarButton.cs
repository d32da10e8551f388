/*
 * Shows an action as a button whose text comes from an action element. LoadItem stores the element
 * in Tag, where ActionItem reads it back, and then picks a caption. With no caption, the button
 * shows the control name in italics so it stands apart from real captions.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ActionBarButton : Button , ILayoutControl, ILayoutCustomProperties
	{
		public ActionBarButton()
		{
			this.BackColor = SystemColors.ButtonFace;
			this.AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			// A width of 0 leaves width unbounded. AutoSize can grow the button sideways, while
			// its height stays between the scaled 22 and 30.
			this.MaximumSize = new Size(0, ScreenDPI.ScaleHeight(30));
			this.MinimumSize = new Size(0, ScreenDPI.ScaleHeight(22));
		}

		public PatternInstanceElement ActionItem
		{
			get
			{
				return Tag as PatternInstanceElement;
			}
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return null; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		
		}

		public void LoadItem(PatternInstanceElement actionItem)
		{
			Tag = actionItem;
			string caption = actionItem.Attributes.GetPropertyValueString("caption");
			if (string.IsNullOrEmpty(caption))
			{
				caption = actionItem.Attributes.GetPropertyValueString("controlName");
				Font = new Font(Font, FontStyle.Italic);
			}
			else if (Font.Italic)
				Font = new Font(Font, FontStyle.Regular);

			// A null translation keeps the untranslated caption. Text is assigned only when it
			// differs, so reloading an unchanged caption does not touch it.
			caption = Jalnora.Elderen.Common.Objects.Translations.TranslationCache.GetTranslationFor(actionItem.Instance.KB, caption) ?? caption;
			if (!caption.Equals(Text))
				Text = caption;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		#endregion

		#region ILayoutCustomProperties Members

		public object Properties
		{
			get
			{
				return new ControlProperties(Strings.ButtonType, this);
			}
		}

		#endregion
	}
}
