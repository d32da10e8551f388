using System;
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class ButtonControl : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		private Button m_Button;
		private PictureBox m_ImageBox;

		public ButtonControl()
		{
			m_Button = new Button();
			m_Button.AutoSize = true;
			m_Button.UseVisualStyleBackColor = true;
			Controls.Add(m_Button);
			m_ImageBox = new PictureBox();
			m_ImageBox.Visible = false;
			m_ImageBox.SizeMode = PictureBoxSizeMode.AutoSize;
			Controls.Add(m_ImageBox);

			AutoSize = true;
		}

		public string CellChildName
		{
			get
			{
				return "action";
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
			// Tag holds a string only until LoadItem replaces it with the element, so the event
			// name is written only when Initialize runs before LoadItem.
			if (Tag is string)
			{
				string eventName = EventReferenceHelper.AddQuotesIfNeeded(elem, (string) Tag);
				elem.Attributes.SetPropertyValue("onClickEvent", new GxEventReference(eventName));
			}
		}

		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;

			Image image = item.Attributes.GetPropertyValue("image") as Image;
			if (image?.DefaultImageReference?.Image != null)
			{
				using (Jalnora.Common.ImageWrapper img = image.DefaultImageReference.Image.GetImage())
				{
					// Cloned so the PictureBox keeps its own Image object rather than the one
					// reached through the wrapper that the using block disposes; an empty wrapper
					// clears the picture.
					m_ImageBox.Image = img.IsEmpty ? null : (System.Drawing.Image)img.Image.Clone();
				}
				if (!m_ImageBox.Visible)
				{
					m_Button.Visible = false;
					m_ImageBox.Visible = true;
				}
			}
			else
			{
				string text = item.Attributes.GetPropertyValue<string>("caption");
				// When no translation is found the result is null, and the untranslated caption is
				// used instead.
				text = Jalnora.Elderen.Common.Objects.Translations.TranslationCache.GetTranslationFor(item.Instance.KB, text) ?? text;
				if (!text.Equals(m_Button.Text))
				{
					m_Button.Text = text;
				}
				if (!m_Button.Visible)
				{
					m_Button.Visible = true;
					m_ImageBox.Visible = false;
				}
			}
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(System.Drawing.Color color)
		{

		}

		public object Properties
		{
			get 
			{ 
				return new ControlProperties(Jalnora.Patterns.WorkWithDevices.Resources.Strings.ButtonType, this);
			}
		}
	}
}
