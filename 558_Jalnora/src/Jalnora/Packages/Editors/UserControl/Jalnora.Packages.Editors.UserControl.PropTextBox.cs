/*
 * Binds a TextBox to one named property of an object, so the property's current value is shown and
 * each text change is written back. Setting ObjProperty finds the property descriptor and fills
 * Text; from then on TextChanged pushes Text into the property.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.UserControl
{
    public class PropTextBox : TextBox
    {
		private PropertyDescriptor m_descriptor;
		private ObjectProperty m_objProperty;

		public PropTextBox()
		{
			this.TextChanged += new EventHandler(PropTextBox_TextChanged);
		}

        void PropTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_descriptor != null)
            {
				if (ObjProperty.Owner.GetType() == typeof(string))
				{
					m_descriptor.SetValue(ObjProperty.Owner, this.Text);
				}
				else
				{
					// The text is written only if the property's converter can parse a string;
					// otherwise the edit stays in the box and the property is left unchanged.
					if (m_descriptor.Converter != null && m_descriptor.Converter.CanConvertFrom(typeof(string)))
					{
						object valorConvertido = m_descriptor.Converter.ConvertFrom(this.Text);
						m_descriptor.SetValue(ObjProperty.Owner, valorConvertido);

					}
				}
            }
        }

		public ObjectProperty ObjProperty
		{
			get { return m_objProperty; }
			set
			{
				m_objProperty = value;
				if (value != null)
				{
					PropertyDescriptorCollection col = TypeDescriptor.GetProperties(value.Owner);
					// The lookup ignores case. If no property matches, m_descriptor is null and
					// later typing changes nothing.
					m_descriptor = col.Find(value.PropertyName, true);
					if (m_descriptor != null)
					{
						object val = m_descriptor.GetValue(value.Owner);
						if (val != null)
							this.Text = val.ToString();
						else
							this.Text = "";
					}
				}
			}
		}
    }
}
