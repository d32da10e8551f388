/*
 * Adapter for attribute/variable controls. It adds control type, font, color, border and alignment
 * properties, and sends ControlType changes to the control's SetView instead of through the base.
 * On each update it fills the inner control's background, then rebuilds its content by control
 * type. Radio and check controls show a translated title, and radio controls also get one
 * RadioButton per control value, stacked vertically. Edit and combo controls show the attribute
 * name, and list boxes hold it as their single item.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.WinEditor.Controls.Text;

namespace Jalnora.WinEditor.Controls.Windows
{
	internal class AttributeVariablePropertiesAdapter : PropertiesAdapter
	{
		/// <summary>
		/// The same control passed to the base, kept with its concrete type for SetView and
		/// InnerControl.
		/// </summary>
		private readonly AttributeVariableControl m_Control;
		/// <summary>
		/// Horizontal margin in pixels on each side of every generated radio button.
		/// </summary>
		private const int RADIO_X_MARGIN = 8;

		public AttributeVariablePropertiesAdapter(AttributeVariableControl control, PropertiesObject props)
			: base(control, props)
		{
			m_Control = control;
		}
		public override void SetValue(VisualProperty visualProp, object value)
		{
			// A ControlType change switches the control's view and returns without calling
			// base.SetValue.
			if (visualProp.VisualName == "ControlType")
			{
				m_Control.SetView((ControlType)value);
				return;
			}

			base.SetValue(visualProp, value);
		}

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (VisualProperty prop in base.GetControlProperties())
				yield return prop;

			yield return new VisualProperty("ControlType");
			yield return new AttributeVisualProperty("Font");
			yield return new AttributeVisualProperty("ForeColor");
			yield return new AttributeBorderStyleVisualProperty();
			yield return new HorizontalAlignmentVisualProperty();
		}

		public override void OnControlLoaded()
		{
			base.OnControlLoaded();
			UpdateControlFill(m_Properties, m_Control);
		}

		/// <summary>
		/// Resolves the inner control's effective background. If Fill is true, BackColor is used.
		/// If Fill is false, or BackColor is Transparent, the code walks up the parent chain until
		/// it finds a non-transparent BackColor, and uses SystemColors.Window once it runs out of
		/// parents. The cast to avControl is done first because control is reassigned during the
		/// walk.
		/// </summary>
		private void UpdateControlFill(PropertiesObject properties, Control control)
		{
			AttributeVariableControl avControl = control as AttributeVariableControl;
			Color c = properties.GetPropertyValue<Color>("BackColor");
			if (!properties.GetPropertyValue<bool>("Fill"))
			{
				c = Color.Transparent;
			}
			// Reaching a control with no parent sets c to SystemColors.Window, which is not
			// Transparent, so the loop always ends.
			while (c == Color.Transparent)
			{
				if (control.Parent != null)
				{
					c = control.Parent.BackColor;
					control = control.Parent;
				}
				else
				{
					c = SystemColors.Window;
				}
			}
			avControl.InnerControl.BackColor = c;
		}

		protected override void CustomUpdateControl(PropertiesObject properties, Control control)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			AttributeVariableControl avControl = control as AttributeVariableControl;
			UpdateControlFill(properties, control);

			ControlType type = properties.GetPropertyValue<ControlType>("ControlType");
			switch (type)
			{
				case ControlType.Radio:
				case ControlType.Check:
					// Radio and check controls have no border; their title is the translation of
					// ControlTitle when one exists, otherwise the raw ControlTitle.
					avControl.BorderStyle = BorderStyle.None;
					string controlTitle = properties.GetPropertyValue<string>("ControlTitle");
					string localized = TranslationCache.GetTranslationFor(model.KB, controlTitle);
					if (localized != null)
						controlTitle = localized;

					avControl.InnerControl.Text = controlTitle;
					// A check box needs only its title; only radio controls build buttons.
					if (type == ControlType.Check)
						break;

					// Creo los radio buttons
					Font font = properties.GetPropertyValue<Font>("Font");
					Color foreColor = properties.GetPropertyValue<Color>("ForeColor");
					// Existing children are cleared first so repeated updates do not stack
					// duplicate buttons.
					avControl.InnerControl.Controls.Clear();					
					Rectangle bounds = avControl.InnerControl.ClientRectangle;
					int items = 1;
					CT_GXTXVAL_type controlValues = properties.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
					if (controlValues != null)
					{
						// Example: a client height of 100 with 4 values gives itemHeight 20, so
						// the buttons sit at tops 20, 40, 60 and 80, each 20 pixels high.
						int itemHeight = (bounds.Bottom - bounds.Top) / (controlValues.Data.Count + 1);  // Agregado el +1 para que si la altura del nodo es mayor deje margen arriba.
						foreach (KeyValuePair<string, string> controlValue in controlValues.Data)
						{
							RadioButton rb = new RadioButton();
							rb.Left = RADIO_X_MARGIN;
							rb.Width = bounds.Width - (2 * RADIO_X_MARGIN);
							// Because items starts at 1, the first button sits one itemHeight
							// below the top, leaving room for the title.
							rb.Top = items * itemHeight;
							// With itemHeight 20, an empty title shifts every button up by 6
							// pixels (20 / 3 with integer division).
							if (string.IsNullOrEmpty(controlTitle))
								rb.Top -= itemHeight/3;	// Si no hay titulo, el TOP de los radios se corre para arriba para que ajuste el texto; el itemHeight siempre es mayor a 3.
							rb.Height = itemHeight;
							rb.Font = font;
							rb.ForeColor = foreColor;
							// Each button's caption is the translation of its value key when one
							// exists, otherwise the key itself.
							localized = TranslationCache.GetTranslationFor(model.KB, controlValue.Key);
							if (localized != null)
								rb.Text = localized;
							else
								rb.Text = controlValue.Key;

							avControl.InnerControl.Controls.Add(rb);
							++items;
						}
					}
					break;
				case ControlType.Edit:
				case ControlType.DynCombo:
				case ControlType.ComboBox:
					// Edit and combo controls show the referenced attribute's name; without an
					// AttID, the inner text is left unchanged.
					AttributeVariableReference attRef = properties.GetPropertyValue<AttributeVariableReference>("AttID");
					if (attRef == null)
						break;

					avControl.InnerControl.Text = attRef.Name;
					break;
				case ControlType.ListBox:
				case ControlType.DynListBox:
					// These types expect InnerControl to be a ListBox. It is emptied, then given
					// the attribute name as its only item when AttID is set.
					ListBox listBox = avControl.InnerControl as ListBox;
					listBox.Items.Clear();
					AttributeVariableReference listBoxAttRef = properties.GetPropertyValue<AttributeVariableReference>("AttID");
					if (listBoxAttRef != null)
						listBox.Items.Add(listBoxAttRef.Name);
					break;
				default:
					break;
			}
		}
	}
}
