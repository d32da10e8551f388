/*
 * A theme font keeps its values in a property bag keyed by gxfont_* names and turns them into a
 * CSS @font-face rule. It holds only a weak link to its owning fonts part. It stores that part's
 * model and object in the bag and reports every property change to the part as a data change.
 * WriteFontRule asks GetFontRuleContent for the declaration lines and writes the @font-face
 * wrapper only when at least one line was produced. Each property definition maps to one CSS
 * descriptor and one quoting template, and a value equal to its default is left out unless its
 * definition has the SendDefaultToCss flag.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Globalization;

using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects.Themes.Serialization;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers;
#pragma warning disable SCS0005

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[ObjectPropertyDefinition("GXThemeFont", DefinitionLoader = "Jalnora.Elderen.Resolvers.GXThemeFontDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KmwElement(SerializeProperties = false)]
	public class ThemeFont : PropertiesObject, IDescriptive
	{
		/// <summary>
		/// Weak, so the font does not keep its part alive; Part returns null once the part has been
		/// collected.
		/// </summary>
		private WeakReference m_part;
		const string SIMPLE_PROP_TEMPLATE = "\t{0}: {1};";
		const string QUOTED_PROP_TEMPLATE = "\t{0}: '{1}';";
		const string SRC_PROP_TEMPLATE = "\t{0}: url('{1}');";

		public ThemeFont(ThemeFontsPart part)
		{
			Part = part;
			Initialize();
		}
		/// <summary>
		/// Reset calls this again, so the seeded entries and the change handler are reapplied
		/// there.
		/// </summary>
		protected virtual void Initialize()
		{
			this["Model"] = Part.Model;
			this["EldeRenObject"] = Part.KBObject;
			PropertyValueChanged += new PropertyValueChangedHandler(ThemeFont_PropertyValueChanged);
		}
		/// <summary>
		/// Any property edit is passed on to the owning part as a data change, with the original
		/// sender and no event arguments.
		/// </summary>
		void ThemeFont_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			Part.OnDataChanged(sender, null);
		}
		public override void Reset()
		{
			base.Reset();
			// The handler is removed before Initialize adds it back, so after a reset it is
			// subscribed only once.
			PropertyValueChanged -= new PropertyValueChangedHandler(ThemeFont_PropertyValueChanged);
			Initialize();
		}
		public ThemeFontsPart Part
		{
			get
			{
				if (m_part == null || !m_part.IsAlive)
					return null;
				return m_part.Target as ThemeFontsPart;
			}
			private set
			{
				m_part = new WeakReference(value);
			}
		}
		[KmwElement(Type =KmwElementType.Element)]
		public string Name
		{
			get { return GetPropertyValueString("gxfont_name"); }
			set { SetPropertyValue("gxfont_name", value); }
		}
		public KBObjectReference FileReference
		{
			get { return GetPropertyValue("gxfont_file") as KBObjectReference; }
			set { SetPropertyValue("gxfont_file", value); }
		}
		public string Strech
		{
			get { return GetPropertyValueString("gxfont_strech"); }
			set { SetPropertyValue("gxfont_strech", value); }
		}
		public string Style
		{
			get { return GetPropertyValueString("gxfont_style"); }
			set { SetPropertyValue("gxfont_style", value); }
		}
		public string Weight
		{
			get { return GetPropertyValueString("gxfont_weight"); }
			set { SetPropertyValue("gxfont_weight", value); }
		}
		public string Unicode
		{
			get { return GetPropertyValueString("gxfont_unicode"); }
			set { SetPropertyValue("gxfont_unicode", value); }
		}

		/// <summary>
		/// Returns the font itself as its property bag, so the custom serializer writes its
		/// properties under a Properties element.
		/// </summary>
		[KmwElement(Name="Properties", CustomSerializerType= typeof(ThemeFontPropertiesKmwSerializer))]
		public PropertiesObject Data
		{
			get { return this; }
		}

		internal object GetPropertyOwner(PropertyDescriptor pd)
		{
			return ((ICustomTypeDescriptor)this).GetPropertyOwner(pd);
		}
		public virtual void WriteFontRule(TextWriter writer)
		{
			string rule = GetFontRuleContent();
			if (rule.Length > 0)
			{
				writer.WriteLine("@font-face");
				writer.WriteLine("{");
				writer.Write(rule);
				writer.WriteLine("}");
			}
		}
		/// <summary>
		/// Goes through each property definition of the owner and adds one line per value that is
		/// written. Any definition name without a case here throws, so a new font property needs a
		/// case here as well.
		/// </summary>
		protected string GetFontRuleContent()
		{
			StringBuilder buf = new StringBuilder();
			PropertyManager owner = (PropertyManager)GetPropertyOwner(null);
			foreach (PropDefinition def in owner.GetPropertiesDefinitions())
			{
				// Quoted is the default; font-weight and font-display are written without quotes,
				// and src is wrapped in url().
				string template = QUOTED_PROP_TEMPLATE;
				string name = string.Empty;
				switch (def.Name)
				{
					case "gxfont_name":
						name = "font-family";
						break;
					case "gxfont_file":
						template = SRC_PROP_TEMPLATE;
						name = "src";
						break;
					case "gxfont_style":
						name = "font-style";
						break;
					case "gxfont_strech":
						name = "font-stretch";
						break;
					case "gxfont_weight":
						template = SIMPLE_PROP_TEMPLATE;
						name = "font-weight";
						break;
					case "gxfont_unicode":
						name = "unicode-range";
						break;
					case "gxfont_display":
						template = SIMPLE_PROP_TEMPLATE;
						name = "font-display";
						break;
					default:
						throw new InvalidOperationException("New property found: " + def.Name);
				}
				string value;
				// The weight is read as a raw string, and an empty weight is skipped outright
				// instead of being compared with its default.
				if (def.Name == "gxfont_weight")
				{
					value = (string)GetPropertyValue(def.Name);
					if (value == null || value.Length == 0)
						continue;
				}
				else
					value = GetPropertyValueString(def.Name);
				// A missing file reference skips the src line. A reference to a wiki file uses the
				// FileName of its blob part as the url; any other object keeps the string value
				// read above.
				if (def.Name == "gxfont_file")
				{
					KBObjectReference fileRef = GetPropertyValue<KBObjectReference>("gxfont_file");
					if (fileRef == null)
						continue;
					KBObject fileObj = fileRef.GetKBObject(Part.Model);
					if (fileObj is WikiFileKBObject)
						value = ((WikiFileKBObject)fileObj).BlobPart.GetPropertyValueString("FileName");
				}

				object propBag = owner;
				object defaultValue = def.GetDefaultValue(propBag);
				string defaultStr = string.Empty;
				if (defaultValue != null)
					defaultStr = defaultValue.ToString();
				// Example: with a weight default of 400, a weight of 700 gives a tab-indented
				// font-weight: 700; line. A value equal to its default is written only when the
				// SendDefaultToCss flag is set.
				if (!string.Equals(value, defaultStr) || def.HasFlag("SendDefaultToCss"))
					buf.AppendLine(string.Format(CultureInfo.InvariantCulture, template, name, value));
			}

			return buf.ToString();
		}

		/// <summary>
		/// IDescriptive data: a fixed kind of Font, the font name as the description, and never
		/// read-only.
		/// </summary>
		public string Type
		{
			get { return "Font"; }
		}
		public string Description
		{
			get { return this.Name; }
		}
		public bool IsReadOnly
		{
			get { return false; }
		}
	}
}
