/*
 * Base class for wrappers that turn one web form tag into Prolog facts. Initialize stores the tag,
 * its node cast to an XmlElement, and an id. Subclasses implement AssertBeforeLines and may
 * override the virtual flags (control, grid, lit parent, sub-HTML, child assertion) that steer the
 * tree walk over the form. AssertTagAttributes reads each attribute of the element, normalizes and
 * remaps its name, and converts its value to Prolog text. It then asserts an html_tags_i fact
 * unless the name or the name/value pair is excluded.
 */
using System;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper.ToProlog;

namespace Jalnora.Specifier.Helper
{
	internal abstract class BaseSpecWrapper : ITagSpecWrapper
	{
		private IWebTag tag;

		private int id;

		private int lineNro;

		private XmlElement xmlElem;

		public abstract void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId);

		public void Initialize(IWebTag tag, int id)
		{
			this.tag = tag;
			// Stays null when the tag's node is not an XmlElement, and AssertTagAttributes reads
			// its attributes through this field.
			this.xmlElem = tag.Node as XmlElement;
			this.id = id;
		}

		protected IWebTag Tag
		{
			get { return tag; }
		}

		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		public int LineNro
		{
			get { return lineNro; }
			set { lineNro = value; }
		}

		public XmlElement XmlElem
		{
			get { return xmlElem; }
		}

		#region ITagSpecWrapper Members

		/// <summary>
		/// The tree walk calls this whenever HasLit_i is true, so any wrapper that reports HasLit_i
		/// must override this default, which throws.
		/// </summary>
		public virtual string GetLit_i(int id, int parentGridId, int litParentId)
		{
			throw new InvalidOperationException();
		}

		public virtual bool MakeSubHtml
		{
			get { return false; }
		}

		public virtual bool IsControl
		{
			get { return false; }
		}

		public virtual bool HasLit_i
		{
			// Defaults to IsControl, so a subclass that becomes a control also produces a lit_i
			// line unless it overrides this.
			get { return this.IsControl; }
		}

		public virtual bool IsGrid
		{
			get { return false; }
		}

		public virtual bool IsLitParent
		{
			get { return false; }

		}

		public virtual bool AssertChildren
		{
			get { return true; }
		}

		public virtual void AddChild(ITagSpecWrapper child)
		{
		}

		public virtual void AssertAfterLines(ref int lineNro, int id, int parentGridId, int controlParentId)
		{
		}

		public virtual bool ValidChildType(WebTagType webTagType)
		{
			// Every child node type is accepted except CDATA sections.
			return webTagType != WebTagType.CDATA;
		}
		#endregion

		/// <summary>
		/// excludeArray names are matched after Normalize.PropertyName but before remapping.
		/// excludeValues keys are matched after remapping, and their values are formatted with
		/// PrologFormat.ToString before being compared with the converted value. For example, the
		/// pair {"value", "x"} skips a "content" attribute whose converted value equals
		/// PrologFormat.ToString("x").
		/// </summary>
		protected void AssertTagAttributes(int id, string[] excludeArray, IDictionary<string, string> excludeValues)
		{
			foreach(XmlAttribute attr in this.XmlElem.Attributes)
			{
				string name = Normalize.PropertyName(attr.Name);
				bool skip = false;

				if(excludeArray != null)
				{
					foreach(string exclude in excludeArray)
					{
						// Plain string Equals, so matching is case-sensitive.
						if(name.Equals(exclude))
						{
							skip = true;
							break;
						}
					}
				}
				if(skip)
					continue;

				name = RemapAttribute(name);
				string value = ConvertValueToProlog(this.Tag, name, attr.Value);

				if(excludeValues != null)
				{
					foreach(KeyValuePair<string, string> pair in excludeValues)
					{
						if(name.Equals(pair.Key)
							&& value.Equals(PrologFormat.ToString(pair.Value)))
						{
							skip = true;
							break;
						}
					}
				}
				if(skip)
					continue;

				Global.Prolog.Assert(AssertLines.html_tags_i(id, PrologFormat.ToString(name), value));
			}
		}

		/// <summary>
		/// Only "content" is renamed, and it becomes "value", so content attributes go through the
		/// value branch of ConvertValueToProlog.
		/// </summary>
		private string RemapAttribute(string name)
		{
			if(name == "content")
			{
				return "value";
			}
			return name;
		}

		/// <summary>
		/// The conversion is chosen by attribute name. Any name containing "color" in any case
		/// becomes a quoted "rgb(r, g, b)" string, so red gives rgb(255, 0, 0). "src" is resolved
		/// as a localizable image reference, and "value" is evaluated as a text expression. Other
		/// names, and src/value cases that do not resolve, fall back to the quoted raw string.
		/// </summary>
		protected static string ConvertValueToProlog(IWebTag tag, string name, string str)
		{
			if(name.ToLower().Contains("color"))
			{
				ColorConverter converter = new ColorConverter();
				Color color = (Color)converter.ConvertFrom(str);
				return PrologFormat.ToString(string.Format("rgb({0}, {1}, {2})", color.R, color.G, color.B));
			}
			else if(name.Equals("src"))
			{
				ITypeDescriptorContext context = new TypeDescriptorContext(null, tag);
				LocalizableImageConverter converter = new LocalizableImageConverter();
				LocalizableImageReference reference = converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(str)) as LocalizableImageReference;
				if(reference != null)
				{
					SpecString js = converter.ConvertTo(context, CultureInfo.InvariantCulture, reference, typeof(SpecString)) as SpecString;
					// The SpecString value is returned as is, without PrologFormat.ToString.
					if(js != null)
						return js.Value;
				}
			}
			else if(name.Equals("value"))
			{
				// Without a container object the text is not evaluated and drops to the quoted raw
				// string below.
				if(tag.ContainerObject != null)
				{
					TextExpressionType textExpression = new TextExpressionType(tag, TextExpressionParser.Instance.FromXml(str));
					return PrologFormat.ToString(TextExpressionParser.Instance.Eval(textExpression.Data, tag.ContainerObject));
				}
			}
			return PrologFormat.ToString(str);
		}

		/// <summary>
		/// With no tag, defaultValue is returned unchanged, including null.
		/// </summary>
		protected string GetPropertyAsProlog(string propName, string defaultValue, bool ignorePosition)
		{
			if(this.Tag != null)
			{
				return PropertiesSpec.GetPropertyAsProlog(this.Tag, this.Tag.Properties, propName, defaultValue, ignorePosition);
			}
			else
			{
				return defaultValue;
			}
		}

		protected string GetPropertyAsProlog(string propName)
		{
			return this.GetPropertyAsProlog(propName, null, false);
		}

		/// <summary>
		/// For example, parentGridId 0 yields "dummy" and 5 yields "dummy/grid5".
		/// </summary>
		protected static string GetToken_t_Format(int parentGridId)
		{
			string format = "dummy";
			if(parentGridId != 0)
			{
				format = string.Format("{0}/grid{1}", format, parentGridId);
			}
			return format;
		}
	}
}
