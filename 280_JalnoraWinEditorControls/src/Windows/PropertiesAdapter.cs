/*
 * Keeps a WinForms control and a PropertiesObject in two-way sync through a list of VisualProperty
 * mappings, each pairing a property name with a control member name. Control-to-property updates
 * start from LocationChanged, subscribed in the constructor, and SizeChanged, subscribed in
 * OnControlLoaded, and go through UpdateProperty. Property-to-control updates start from
 * PropertyValueChanged and go through UpdateControl, which pushes every mapped value with
 * SetValue. The two flags stop each direction from echoing back into the other. UpdateElement and
 * UpdateFromElement move the state between the properties and a FormElement.
 */
using System.Windows.Forms;

using System;
using System.Collections.Generic;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.WinEditor.Controls.Windows
{
	public class PropertiesAdapter
	{
		#region Fields

		private readonly Control m_Control;
		protected readonly PropertiesObject m_Properties;

		private bool m_UpdatingProperties;  // Flag p/saber si estoy actualizando las propiedades desde un evento del control en vez de un evento de las propiedades
		private bool m_UpdatingControl;     // Flag p/saber si estoy actualizando el control desde un evento de las propiedades en vez de un evento desde el control

		#endregion

		#region Events

		public event EventHandler PropertyChanged;

		#endregion

		#region Constructor(s)

		public PropertiesAdapter(Control control, PropertiesObject props)
		{
			m_Properties = props;
			m_Control = control;
			// A null control is accepted: nothing is read or subscribed, GetValue returns null and
			// SetValue does nothing. Otherwise the current size and location are copied into the
			// properties before the location handler is attached.
			if (m_Control != null)
			{
				UpdateSize();
				UpdateLocation();

				m_Control.LocationChanged += m_Control_LocationChanged;
			}
		}

		#endregion

		#region Public methods

		public virtual void OnControlLoaded()
		{
			// CanvasControl and CanvasTextControl are not watched for resizing, so resizing them
			// neither writes back their size nor clears AutoResize. Property changes only refresh
			// the control after this call.
			if ((m_Control != null) && !(m_Control is CanvasControl) && !(m_Control is CanvasTextControl))
			{
				m_Control.SizeChanged += m_Control_SizeChanged;
			}
			m_Properties.PropertyValueChanged += m_Properties_PropertyValueChanged;
		}

		#endregion

		#region Protected methods

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, null);
			}
		}

		#endregion

		#region Public methods

		public void UpdateElement(Jalnora.Elderen.Common.Parts.Form.DOM.FormElement element)
		{
			// Serialization
			if (element != null)
			{
				// The element first takes the full serialized properties. Then every mapping
				// readable from the control overwrites the element member of the same internal
				// name, so the element records the control's current geometry. For example, a
				// control Width of 101 is stored as element Width 100.
				element.DeserializeFromXml(m_Properties.SerializedProperties());

				if (m_Control != null)
				{
					foreach (VisualProperty prop in GetControlProperties())
					{
						if (prop.CanGetFromControl)
						{
							PropertyAccessor.SetValue(element, prop.InternalName, GetValue(prop));
						}
					}
				}
			}
		}

		private void UpdateProperty(string visualProperty)
		{
			// Matches on the control-side name and stops at the first match. An unknown name does
			// nothing, and a mapping that cannot be read from the control is skipped.
			foreach (VisualProperty prop in GetControlProperties())
			{
				if (visualProperty.Equals(prop.VisualName))
				{
					if (prop.CanGetFromControl)
						m_Properties[prop.InternalName] = GetValue(prop);

					break;
				}
			}
		}

		public virtual IEnumerable<VisualProperty> GetControlProperties()
		{
			// Left and Top map one to one. Width and Height differ by 1 between the two sides:
			// property Width 100 is shown as control Width 101.
			yield return new VisualProperty("Left");
			yield return new VisualProperty("Top");
			yield return new IncVisualProperty("Width", 1);
			yield return new IncVisualProperty("Height", 1);
		}

		/// <summary>
		/// Method that updates the properties object from the saved xml serialization.
		/// </summary>
		public void UpdateFromElement(Jalnora.Elderen.Common.Parts.Form.DOM.FormElement element)
		{
			// 1) Deserialization
			m_Properties.DeserializeFromXml(element.SerializedProperties());

			// 2) Update the Control
			UpdateControl();
		}

		public void UpdateControl()
		{
			try
			{
				// Each mapping is set inside its own try, so a failing value is logged and the
				// rest are still applied. The flag is cleared in finally even if
				// CustomUpdateControl throws.
				m_UpdatingControl = true;

				foreach (VisualProperty prop in GetControlProperties())
				{
					try
					{
						object value = m_Properties[prop.InternalName];
						SetValue(prop, value);
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}

				CustomUpdateControl(m_Properties, m_Control);
			}
			finally
			{
				m_UpdatingControl = false;
			}
		}

		protected virtual void CustomUpdateControl(PropertiesObject properties, Control control)
		{
			// By default, do nothing
		}

		public virtual object GetValue(VisualProperty visualProp)
		{
			if (m_Control == null)
				return null;

			// Reads from the control returned by GetControlToSync; a null value is returned
			// without conversion.
			object value = PropertyAccessor.GetValue(visualProp.GetControlToSync(m_Control), visualProp.VisualName);
			if (value != null)
				value = visualProp.FromVisibleValue(value);

			return value;
		}

		public virtual void SetValue(VisualProperty visualProp, object value)
		{
			if (m_Control != null)
			{
				// The "Model" property is passed as a KBModel, or as null when it holds something
				// else.
				if (value != null)
					value = visualProp.ToVisibleValue(value, m_Properties["Model"] as KBModel);

				Control myControl = visualProp.GetControlToSync(m_Control);
				if (myControl != null)
					PropertyAccessor.SetValue(myControl, visualProp.VisualName, value);
			}
		}

		#endregion

		#region Eventos de la adaptación (Contol --> Properties)

		private void m_Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (!m_UpdatingProperties)
			{
				if (e.Name == "Name")
				{
					// A Name change also renames the control. Any property change then triggers a
					// full refresh.
					m_Control.Name = (string)e.Value;
				}
				UpdateControl();
			}
		}

		private void m_Control_SizeChanged(object sender, EventArgs e)
		{
			if (m_UpdatingControl)
				return;

			try
			{
				m_UpdatingProperties = true;
				// A resize made on the control turns AutoResize off and copies the new size into
				// the properties. It then pushes them back, so the Width and Height offsets are
				// reapplied to the control. The flag keeps these property writes from triggering
				// the property handler.
				m_Properties["AutoResize"] = false;

				UpdateSize();

				UpdateControl();
			}
			finally
			{
				m_UpdatingProperties = false;
			}
		}

		private void m_Control_LocationChanged(object sender, EventArgs e)
		{
			if (m_UpdatingControl)
				return;

			try
			{
				m_UpdatingProperties = true;

				UpdateLocation();
			}
			finally
			{
				m_UpdatingProperties = false;
			}
		}

		private void UpdateLocation()
		{
			UpdateProperty("Left");
			UpdateProperty("Top");
		}

		private void UpdateSize()
		{
			// Size is not copied when the control has no parent or when its parent's Tag is the
			// string "Root".
			if (m_Control.Parent != null && !"Root".Equals(m_Control.Parent.Tag))
			{
				UpdateProperty("Width");
				UpdateProperty("Height");
			}
		}

		#endregion

	}

	public class VisualProperty
	{
		#region Fields

		private string m_InternalName;
		private string m_VisualName;

		public string InternalName
		{
			get
			{
				return m_InternalName;
			}
			set
			{
				m_InternalName = value;
			}
		}

		public string VisualName
		{
			get
			{
				return m_VisualName;
			}
			set
			{
				m_VisualName = value;
			}
		}

		#endregion

		#region Constructor(s)

		/// <summary>
		/// Uses the same name for the property and the control member.
		/// </summary>
		public VisualProperty(string internalName) : this(internalName, internalName)
		{
		}

		public VisualProperty(string internalName, string visualName)
		{
			m_InternalName = internalName;
			m_VisualName = visualName;
		}

		#endregion

		#region Virtual methods

		/// <summary>
		/// When false, the value only flows from properties to control, because UpdateProperty and
		/// UpdateElement both skip it.
		/// </summary>
		public virtual bool CanGetFromControl
		{
			get
			{
				return true;
			}
		}

		public virtual object ToVisibleValue(object value, KBModel model)
		{
			return value;
		}

		public virtual object FromVisibleValue(object value)
		{
			return value;
		}

		/// <summary>
		/// Overrides can point the mapping at a child control. A null result makes SetValue skip
		/// the mapping.
		/// </summary>
		public virtual Control GetControlToSync(Control control)
		{
			return control;
		}

		#endregion
	}

	internal class IncVisualProperty : VisualProperty
	{
		private int m_Increment;
		public IncVisualProperty(string internalName, int increment)
			: base(internalName)
		{
			m_Increment = increment;
		}

		public override object ToVisibleValue(object value, KBModel model)
		{
			// Values must be boxed ints. With increment 1, a stored 50 is shown as 51, and reading
			// 51 back gives 50.
			return ((int)value) + m_Increment;
		}

		public override object FromVisibleValue(object value)
		{
			return ((int)value) - m_Increment;
		}

	}

	internal class TranslatableVisualProperty : VisualProperty
	{

		public TranslatableVisualProperty(string internalName, string visualName)
			: base(internalName, visualName)
		{
		}

		public override bool CanGetFromControl
		{
			get
			{
				return false;
			}
		}

		public override object ToVisibleValue(object value, KBModel model)
		{
			if (value != null)
			{
				// The value's text is looked up in the translation cache for the model's knowledge
				// base, and the original value is kept when no translation is found. Because
				// reading back is disabled, the translated text is never written into the
				// property.
				string translation = TranslationCache.GetTranslationFor(model.KB, value.ToString());
				if (translation != null)
					value = translation;
			}

			return value;
		}
	}

}
