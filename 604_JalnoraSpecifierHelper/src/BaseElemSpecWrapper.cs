/*
 * Turns a form element into one lit_i assertion line: a subclass-supplied token plus a property
 * list built from the element's HTML-output properties, its bounds and, for attribute elements, an
 * identifier and control type. Initialize must run before any member that reads Element, and Id
 * and Parent are assigned by the caller before GetLit_i. Subclasses extend GetLit_i_PropList by
 * appending to the base result rather than replacing it. Attribute wrappers also assert a
 * ctrl_info_i fact from AssertBeforeLines when control info exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Specifier.Helper
{
	internal abstract class BaseElemSpecWrapper : IElemSpecWrapper
	{
		private FormElement m_fElem;

		private int m_Id;

		/// <summary>
		/// Implemented per element kind; the result is passed as the token argument of
		/// AssertLines.lit_i.
		/// </summary>
		public abstract string GetToken(int id, int parentId);

		public void Initialize(FormElement elem)
		{
			this.m_fElem = elem;
		}

		protected FormElement Element
		{
			get
			{
				return this.m_fElem;
			}
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}

		public string GetLit_i(int id, int litContainerId, int parentId)
		{
			return AssertLines.lit_i(id, litContainerId, this.GetToken(id, parentId), this.GetLit_i_PropList(id, parentId));
		}

		/// <summary>
		/// Starts with ", [id(N), " and then, for each property flagged OutHtml, appends "out="
		/// followed by the flag's format string filled with the property's Prolog value.
		/// </summary>
		protected virtual string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propList = new StringBuilder();
			propList.AppendFormat(", [id({0}), ", id);

			foreach (PropertyManager.PropertySpecDescriptor attr in Element.GetPropertiesDescriptors())
			{
				string format;

				if (attr.HasFlag(PropertyManager.PropertySpecFlags.OutHtml, out format))
				{
					// Properties hidden from the property grid are emitted only when they carry
					// the OutDesign flag, and even then are skipped on text forms when that flag's
					// value is "True".
					if (attr.Attributes.Contains(BrowsableAttribute.No))
					{
						string outDesign;
						if (!attr.HasFlag(PropertyManager.PropertySpecFlags.OutDesign, out outDesign))
						{
							continue;
						}
						if (outDesign.Equals(bool.TrueString))
						{
							object formTypeAttr = Element[Properties.FORM.FormType];
							if (FormType.Text.ToString().Equals(formTypeAttr)) continue;
						}
					}
					object val = attr.GetValue(Element);
					// For colors, the part of the format before '(' is passed along as a prefix,
					// so a format such as "bg({0})" gives "bg".
					if (val is Color)
					{
						int i = format.IndexOf('(');
						if (i != -1)
						{
							val = ToProlog.PropertiesSpec.PrepareColorToProlog((Color)val, id, format.Substring(0, i));
						}
					}
					string propType;
					string propValue = ToProlog.PropertiesSpec.ConvertValueToProlog(attr, Element, val, false, out propType);
					propList.Append("out=");
					propList.AppendFormat(format, propValue);
				}
			}

			// Tab pages emit no coordinates; when their parent is a tab element they report the
			// tab control's size instead.
			bool isTab = this is TabPageSpecWrapper;
			if (!isTab)
			{
				Rectangle bounds = new Rectangle((int)Element[Properties.ELEMENT.Left],
								(int)Element[Properties.ELEMENT.Top],
								(int)Element[Properties.ELEMENT.Width],
								(int)Element[Properties.ELEMENT.Height]);
				// Text forms store positions in grid cells, so each value is scaled to pixels;
				// Left=3 with a cell width of W becomes X=3*W.
				if (FormType.Text.ToString().Equals(Element[Properties.FORM.FormType]))
				{
					bounds.X *= FormClass.TextGridSize.Width;
					bounds.Y *= FormClass.TextGridSize.Height;
					bounds.Width *= FormClass.TextGridSize.Width;
					bounds.Height *= FormClass.TextGridSize.Height;
				}
				// A line element collapses to zero height when Site is 0 and to zero width
				// otherwise.
				if (this is LineElemSpecWrapper)
				{
					if ((int)Element[Properties.LINE.Site] == 0)
					{
						bounds.Height = 0;
					}
					else
					{
						bounds.Width = 0;
					}
				}
				// Leaves room for the prompt button by shortening the control by 20 pixels.
				if ((this is AttributeElemSpecWrapper) && FormAttWidthDefaultResolver.ShowPromptButton(Element))
				{
					bounds.Width -= 20;
				}
				// Right and Bottom are derived as X+Width and Y+Height; X=10 with Width=50 gives
				// Right=60.
				propList.AppendFormat(", x2={0}, y1={1}, x1={2}, y2={3}", bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
			}
			else if (Parent is TabElemSpecWrapper)
			{
				propList.AppendFormat(", tc_width={0},tc_height={1}",
					((TabElemSpecWrapper)Parent).Element.GetPropertyValue<int>(Properties.ELEMENT.Width),
					((TabElemSpecWrapper)Parent).Element.GetPropertyValue<int>(Properties.ELEMENT.Height));
			}
			return propList.ToString();
		}

		/// <summary>
		/// True by default, which makes this element's Id the lit container id handed to its
		/// children.
		/// </summary>
		public virtual bool IsLit_iContainer
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Not virtual, so every wrapper yields a lit_i line.
		/// </summary>
		public bool HasLit_i
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// No-op hooks that subclasses override to track children or assert extra facts around the
		/// element's lines.
		/// </summary>
		public virtual void AddChild(IElemSpecWrapper child)
		{
		}

		public virtual void AssertBeforeLines(int id)
		{
		}

		public virtual void AssertAfterLines(int id)
		{
		}

		/// <summary>
		/// Any value outside the three handled cases maps to "none".
		/// </summary>
		protected string GetOutStyle()
		{
			switch ((Properties.FORMTEXT.BorderStyle_Enum)Element[Properties.FORMTEXT.BorderStyle])
			{
				case Properties.FORMTEXT.BorderStyle_Enum.None:
					return "none";
				case Properties.FORMTEXT.BorderStyle_Enum.Single:
					return "single";
				case Properties.FORMTEXT.BorderStyle_Enum.Double:
					return "double";
			}
			return "none";
		}

		protected string GetAlign()
		{
			string align = Element.GetPropertyValue<string>(Properties.ENTRY.Align);
			// A missing alignment defaults to "left"; other values are lower-cased.
			return (align == null) ? "left" : align.ToLower();
		}

		protected string GetPropertyAsProlog(string propName)
		{
			// Returns null when Initialize has not supplied an element.
			return (Element != null) ? ToProlog.PropertiesSpec.GetPropertyAsProlog(Element, Element, propName, null, false) : null;
		}

		private IElemSpecWrapper m_Parent;

		public IElemSpecWrapper Parent
		{
			get
			{
				return this.m_Parent;
			}
			set
			{
				this.m_Parent = value;
			}
		}

		/// <summary>
		/// With no back color property only the foreground is emitted, and a plain dark foreground
		/// collapses to the default format.
		/// </summary>
		protected string GxColor(string foreColorPropName, string backColorPropName)
		{
			string color;
			if (backColorPropName == null)
			{
				color = string.Format("fmt:gx,fgc:{0}", getColorName(foreColorPropName));
			}
			else
			{
				color = string.Format("fmt:gx,fgc:{0},bgc:{1}", getColorName(foreColorPropName), getColorName(backColorPropName));
			}
			if (color.Equals("fmt:gx,fgc:dark"))
			{
				// Dark is the default color
				return "fmt:color";
			}
			return color;
		}

		/// <summary>
		/// Only values stored as TextColor are examined, and only the 16 named colors listed match;
		/// any other color or value type yields "dark". Color equality also compares how the Color
		/// was created, so a black built from ARGB values does not equal Color.Black.
		/// </summary>
		private string getColorName(string colorPropName)
		{
			if ((Element[colorPropName] is TextColor))
			{
				Color c = ((TextColor)Element[colorPropName]).Color;
				if (c == Color.Black) return "dark";
				if (c == Color.Maroon) return "maroon";
				if (c == Color.Green) return "green";
				if (c == Color.Olive) return "olive";
				if (c == Color.Navy) return "navy";
				if (c == Color.Purple) return "purple";
				if (c == Color.Teal) return "teal";
				if (c == Color.Gray) return "gray";
				if (c == Color.Silver) return "silver";
				if (c == Color.Red) return "red";
				if (c == Color.Lime) return "lime";
				if (c == Color.Yellow) return "yellow";
				if (c == Color.Blue) return "blue";
				if (c == Color.Fuchsia) return "fuchsia";
				if (c == Color.Aqua) return "aqua";
				if (c == Color.White) return "white";
			}
			return "dark";
		}
	}

	/// <summary>
	/// Attribute-based elements: the token comes from a subclass format resolved against the
	/// element's Attribute property, and the property list gains identifier and control-type
	/// entries.
	/// </summary>
	internal abstract class BaseAttributeElemSpecWrapper : BaseElemSpecWrapper
	{
		public abstract string GetToken_t_Format(int parentGridId);

		/// <summary>
		/// The parent id selects the token format.
		/// </summary>
		public override string GetToken(int id, int parentId)
		{
			return this.GetToken(this.GetToken_t_Format(parentId), id);
		}

		protected string GetToken(string tokenFormat, int id)
		{
			return ToProlog.ControlSpec.GetAttributeToken(tokenFormat, this.Element, Element, Properties.ATTRIBUTE.Attribute);
		}

		/// <summary>
		/// Returns the identifier as is for attributes, negated for other variable references, and
		/// 0 when no reference is set; identifier 7 on a non-attribute gives -7.
		/// </summary>
		protected int GetAttributeIdentifier()
		{
			var attref = Element.GetPropertyValue(Properties.ATTRIBUTE.Attribute) as AttributeVariableReference;
			if (attref == null)
			{
				return 0;
			}
			else if(attref.IsAttribute)
			{
				return attref.Identifier;
			}
			else
			{
				return -attref.Identifier;
			}
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propList = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			int indentifier = GetAttributeIdentifier();
			// Only a positive identifier is written directly; zero or negative ones fall back to
			// the normalized element name.
			propList.AppendFormat("var_options=[idname({0})], ", indentifier > 0 ? indentifier.ToString() : Common.Helpers.Normalize.CtrlProlog(Element.Name));
			propList.AppendFormat("out=fmt:html(server,control({0},origin,att)),jsout=fmt:js({1}),type=wwp",
				this.GetControlTypeToProlog(), id);
			return propList.ToString();
		}

		/// <summary>
		/// Control types not listed map to an empty string.
		/// </summary>
		private string GetControlTypeToProlog()
		{
			switch ((Properties.FORMATT.ControlType_Enum)Element[Properties.FORMATT.ControlType])
			{
				case Properties.FORMATT.ControlType_Enum.Text:
					return "edit";
				case Properties.FORMATT.ControlType_Enum.Combo:
					return "combo";
				case Properties.FORMATT.ControlType_Enum.NumericUpDown:
					return "upDown_ed";
				case Properties.FORMATT.ControlType_Enum.CheckBox:
					return "chk";
				case Properties.FORMATT.ControlType_Enum.RadioButton:
					return "radio";
				case Properties.FORMATT.ControlType_Enum.Grid:
					return "subfile";
				case Properties.FORMATT.ControlType_Enum.Button:
					return "pushbutton";
			}
			return "";
		}

		public override void AssertBeforeLines(int id)
		{
			base.AssertBeforeLines(id);
			string ctrl_info = ToProlog.ControlSpec.GetControlInfo(Element, Element);
			// The ctrl_info_i fact is asserted only when control info is available.
			if (ctrl_info != null)
			{
				Global.Prolog.Assert(AssertLines.ctrl_info_i(id, GetAttributeIdentifier(), ctrl_info));
			}
		}
	}
}
