using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Patterns.WorkWithDevices.Resources;
using PatternInstanceElement = Jalnora.Packages.Patterns.Objects.PatternInstanceElement;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	using System.Drawing;
	using System.Windows.Forms;
	using Jalnora.Common.Exceptions;
	using Packages.Patterns.Objects;

	[Designer(typeof(TableChildControlDesigner))]
	public class AttributeControl : UserControl, ILayoutContainer, ILayoutControl, ILayoutCustomProperties
	{
		/// <summary>
		/// Created once in the constructor; all text, label and color changes go through it.
		/// </summary>
		LabelTextBox currentControl;

		string m_AttributeName;
		ITypedObject m_AttributeItem;

		bool m_Readonly;

		public AttributeControl()
		{
			InitializeComponent();

			currentControl = new LabelTextBox();
			currentControl.Dock = DockStyle.Fill;
			this.Controls.Add(currentControl);
		}
		
		/// <summary>
		/// Size is taken from the inner layout, so AutoSize follows the label position and control
		/// kind.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return currentControl.GetPreferredSize(proposedSize);
		}

		public ITypedObject AttributeItem
		{
			get
			{
				return m_AttributeItem;
			}
			set
			{
				m_AttributeItem = value;
				// With no item, the label shows "<data>" and any inner control is hidden.
				if (m_AttributeItem == null)
				{
					currentControl.Label.Text = "<data>";
					if (currentControl.Control != null)
						currentControl.Control.Visible = false;
				}
				else
				{
					RefreshControlType();
				}
			}
		}

		/// <summary>
		/// Eval builds a text expression for the context object and evaluates it. On any exception
		/// it logs the error and returns the raw expression, leading "=" included, so the label
		/// still shows something.
		/// </summary>
		internal static class TextResolver
		{
			public static string Eval(string expression, KBObject contextObject)
			{
				try
				{
					TextExpressionType textExpression = TextExpressionTypeConverter.Create(contextObject, expression);
					return TextExpressionParser.Instance.Eval(textExpression.Data, contextObject);
				}
				catch (System.Exception ex)
				{
					ExceptionManager.LogException(ex);
					return expression;
				}
			}
		}

		public AnchorStyles Align
		{
			get
			{
				return this.Anchor;
			}
			set
			{
				this.Anchor = value;
			}
		}

		private void RefreshControlType()
		{
			if (this.AttributeItem != null)
			{
				// Tag must already hold the pattern element; LoadItem assigns it before setting
				// AttributeItem.
				int ivalue = (this.Tag as PatternInstanceElement).Attributes.GetPropertyValue<int>("ControlType");

				// When the element's id matches the definition already in use, the current
				// ControlType is only assigned back to itself; no new definition is looked up.
				if (currentControl?.ControlDefinition?.ControlInfoId == ivalue)
				{
					currentControl.ControlType = currentControl.ControlType;
				}
				else
				{
					// PatternElement goes first because LabelTextBox creates its inner control on
					// the first assignment, and the setters below use it.
					currentControl.PatternElement = (this.Tag as PatternInstanceElement);
					var controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(AttributeItem?.Model, ivalue);
					// A definition is applied only when it is found and valid; otherwise the
					// previous one stays.
					if (controlDefinition != null && controlDefinition.ValidControl)
					{
						currentControl.ControlDefinition = controlDefinition;
					}
					currentControl.ControlType = GetControlType(this.Tag as PatternInstanceElement, AttributeItem);
					currentControl.SetControlBackColor(this.BackColor, m_Readonly);
				}
			}
		}

		/// <summary>
		/// The listed ids map to fixed kinds, and several list-like ids all become Combo. Any other
		/// id counts as a user control only if the model has a valid definition for it; otherwise
		/// it is Unknown.
		/// </summary>
		private static ControlType GetFromGxControlType(KBModel model, int ctrlType)
		{
			switch (ctrlType)
			{
				case 3: //CheckBox
					return ControlType.Check;
				case 0: //DataSoruce     
				case 1: //Grid
				case 4: //Table
				case 6: //ListBox
				case 7: //ComboBox
					return ControlType.Combo;
				case 20: //Image
					return ControlType.Image;
				case 2: //TextBlock	
					return ControlType.TextBox;
				default:
					var controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(model, ctrlType);
					if (controlDefinition != null && controlDefinition.ValidControl)
						return ControlType.UserControl;
					return ControlType.Unknown;
			}
		}

		/// <summary>
		/// The element's ControlType wins unless it is Unknown. A non-Attribute item, such as a
		/// variable or null, then gets TextBox. For an attribute, its own ControlType property wins
		/// unless it yields TextBox or Unknown; after that the data type decides. For example, a
		/// VARCHAR attribute whose property is 2 maps to TextBox, falls through, and becomes
		/// TextArea.
		/// </summary>
		public static ControlType GetControlType(PatternInstanceElement layoutItem, ITypedObject attVar)
		{
			if (layoutItem != null)
			{
				ControlType type = GetFromGxControlType(layoutItem.InstancePart.Model, layoutItem.Attributes.GetPropertyValue<int>("ControlType"));
				if (type != ControlType.Unknown)
					return type;
			}

			Attribute att = attVar as Attribute;
			if (att == null)
				return ControlType.TextBox;

			ControlType ctrlType = GetFromGxControlType(
				att.Model,
				att.Attributes.GetPropertyValue<int>(nameof(WebPropertyBags.ControlType)));

			// TextBox is not taken as final here because it is also what id 2 maps to, so the data
			// type can refine it.
			if (ctrlType != ControlType.TextBox && ctrlType != ControlType.Unknown)
				return ctrlType;

			switch (att.Type)
			{
				case eDBType.BITMAP:
				case eDBType.BINARY:
					return ControlType.Image;
				case eDBType.Boolean:
					return ControlType.Check;
				case eDBType.NUMERIC:
				case eDBType.CHARACTER:
				case eDBType.GUID:
				case eDBType.BINARYFILE:
				case eDBType.AUDIO:
				case eDBType.VIDEO:
				case eDBType.GEOGRAPHY:
				case eDBType.GEOPOINT:
				case eDBType.GEOLINE:
				case eDBType.GEOPOLYGON:
					return ControlType.TextBox;
				case eDBType.VARCHAR:
				case eDBType.LONGVARCHAR:
					return ControlType.TextArea;
				case eDBType.ENUMERATION:
					return ControlType.Combo;
				case eDBType.DATE:
				case eDBType.DATETIME:
					return ControlType.DateTimePicker;
				default:
					return ControlType.TextBox;
			}
		}

		public string AttributeName
		{
			get { return m_AttributeName; }
			set
			{
				m_AttributeName = value;
			}
		}

		public LabelTextBox Component
		{
			get
			{
				return currentControl;
			}
		}

		/// <summary>
		/// The total is the label width plus the spacing column. Setting it only widens the
		/// spacing: with a 60px label, setting 100 makes Spacing 40, and setting 50 changes
		/// nothing.
		/// </summary>
		public float LabelWidth
		{
			get
			{
				return currentControl.Label.Width + Spacing;
			}
			set
			{
				if (value > currentControl.Label.Width)
					Spacing = value - currentControl.Label.Width;
			}
		}

		public float Spacing
		{
			get { return currentControl.Spacing; }
			set
			{
				currentControl.Spacing = value;
			}
		}

		public void EnsureInsertPoint()
		{
		}

		public string CellChildName
		{
			get { return "data"; }
		}

		public string CustomAttributeFromValue
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Writes the current item back into the element's "attribute" property; with no item the
		/// element is left as is.
		/// </summary>
		public void Initialize(PatternInstanceElement elem)
		{
			if (AttributeItem != null)
				elem.Attributes.SetPropertyValue("attribute", new AttributeVariableReference(AttributeItem));
		}

		public void LoadItem(PatternInstanceElement item)
		{
			// The readonly property counts as set only when its value equals the string "True".
			LoadItem(item, "attribute", "labelCaption", "labelPosition", "readonly", "True");
		}

		public void LoadItem(PatternInstanceElement item, string attPropName, string labelTextPropName, string labelPositionPropName, string readonlyPropName, object readonlyTrue)
		{
			// Tag is assigned before AttributeItem because the setter's refresh reads it.
			this.Tag = item;
			AttributeVariableReference att = item.Attributes.GetPropertyValue<AttributeVariableReference>(attPropName);
			AttributeItem = (att == null) ? null : att.TypedObject;

			m_AttributeName = AttributeItem == null ? string.Empty : AttributeItem.Name;

			// Text and label are updated only once an inner control exists, that is, after a
			// control kind has been applied.
			if (currentControl.Control != null)
			{
				string text = GetControlText(currentControl.ControlType, item, AttributeItem);
				// Comparing first avoids a parent relayout when the text has not changed.
				if (!text.Equals(currentControl.Control.Text))
				{
					currentControl.Control.Text = text;
					currentControl.Control.Parent?.PerformLayout();
				}

				string labelText = item.Attributes.GetPropertyValue<string>(labelTextPropName);
				if (!string.IsNullOrEmpty(labelText))
				{
					// Expression captions need the instance's owner object as context; without
					// one, the attribute name is shown instead.
					if (labelText.StartsWith("="))
					{
						if (item.Instance != null && item.Instance.OwnerObject != null)
						{
							labelText = TextResolver.Eval(labelText, item.Instance.OwnerObject);
						}
						else
						{
							labelText = m_AttributeName;
						}
					}
				}

				// A missing translation (null) keeps the text as it is.
				labelText = TranslationCache.GetTranslationFor(item.Instance.KB, labelText) ?? labelText;

				if (labelPositionPropName != null)
				{
					currentControl.LabelPosition = item.Attributes.GetPropertyValue<string>(labelPositionPropName);
				}

				if (!labelText.Equals(currentControl.Label.Text))
				{
					currentControl.Label.Text = labelText;
				}
			}

			// Read-only requires both a property name and a value equal to readonlyTrue. Colors
			// are reapplied only when the state flips.
			bool ro = (readonlyPropName != null) && readonlyTrue.Equals(item.Attributes.GetPropertyValue(readonlyPropName));
			if (m_Readonly != ro)
			{
				m_Readonly = ro;
				currentControl.SetControlBackColor(BackColor, m_Readonly);
			}
		}

		/// <summary>
		/// Check boxes show their translated "ControlTitle". A structured type with a field
		/// specifier shows "&amp;Name.Field", for example "&amp;Customer.Name". Variables show
		/// "&amp;Name" and other items show their name. A structured type without a specifier, or a
		/// null item, falls back to the element caption.
		/// </summary>
		public static string GetControlText(ControlType ctrlType, PatternInstanceElement layoutDataItem, ITypedObject typedObj)
		{

			if (ctrlType == ControlType.Check)
			{
				string cc = layoutDataItem.Attributes.GetPropertyValue<string>("ControlTitle");
				return Genexus.Common.Objects.Translations.TranslationCache.GetTranslationFor(layoutDataItem.Instance.KB, cc) ?? cc;
			}

			if (typedObj != null)
			{
				if (StructureHelper.IsStructuredType(typedObj.Type, null))
				{
					string fieldSpecifier = layoutDataItem.Attributes.GetPropertyValueString("fieldSpecifier");

					if (!string.IsNullOrEmpty(fieldSpecifier))
						return string.Format("&{0}.{1}", typedObj.Name, fieldSpecifier);
				}
				else if (typedObj is Variable)
					return "&" + typedObj.Name;
				else
					return typedObj.Name;
			}
			return layoutDataItem.Caption;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		/// <summary>
		/// On being placed in a parent, the control takes on the parent's back color.
		/// </summary>
		protected override void OnParentChanged(System.EventArgs e)
		{
			base.OnParentChanged(e);
			if (this.Parent != null)
			{
				OnParentBackColorChanged(this.Parent.BackColor);
			}
		}

		public void OnParentBackColorChanged(Color color)
		{
			this.BackColor = color;
			currentControl.SetControlBackColor(color, m_Readonly);
		}

		public object Properties
		{
			get
			{
				AttributeControlProperties p = new AttributeControlProperties(Strings.AttributeVariableType, this);
				// Inside a SimpleGrid, the properties object's attribute bag is linked to the
				// grid's attributes as its parent context.
				SimpleGrid grid = this.Parent as SimpleGrid;
				if (grid != null)
				{
					ContextWebProp.SetParent(p.Element.Attributes, grid.Element.Attributes);
				}
				return p;
			}
		}

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AttributeControl
			// 
			this.AutoSize = true;
			this.Name = "AttributeControl";
			this.ResumeLayout(false);
		}
	}
}
