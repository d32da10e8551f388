/*
 * Base class for report layout components. Nearly every property is a typed view over an RPT_*
 * entry in the inherited property bag, so copying, XML and binary serialization, and KMW import
 * all move state by deserializing that bag. KBObject is set from the source or streaming context
 * before that deserialization. Switching IsTextMode converts position and size between report
 * units and one-based text-grid cells. The IBaseInfo and member-info interfaces get empty or fixed
 * answers, and translations are looked up in the translation cache for the component's knowledge
 * base.
 */
namespace Jalnora.Elderen.Common.Parts.Layout
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Drawing;
	using System.Xml;
	using System.Xml.XPath;

	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Kmw;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Converters;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Elderen.Common.Services;
	using Jalnora.Common.Language.Resources;
	using Jalnora.Elderen.Common.Objects.Translations;
    using System.ComponentModel;
    using Jalnora.Elderen.Common.Controls;
    using Jalnora.Common.Diagnostics;
    using Jalnora.Architecture.Datatypes;

	[Serializable, ObjectPropertyDefinition("RPT_CTRL", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_CTRLDefinitionLoader, Jalnora.Elderen.Resolvers")]
	abstract public class ReportComponent : PropertiesObject, IReportComponent, IGxControl, ITypedObjectInfo, IBaseInfo, ISerializable, IDescriptive
	{
		/// <summary>
		/// Held in a field rather than the property bag; UpdateFrom copies it explicitly.
		/// </summary>
		private Padding padding = new Padding(0, 0, 0, 0, 96f);

		public ReportComponent()
			: base()
		{ }

		/// <summary>
		/// Calls the virtual UpdateFrom from the constructor, so derived overrides run before their
		/// own constructor bodies; a null source leaves the defaults.
		/// </summary>
		public ReportComponent(IReportComponent other)
			: this()
		{
			if (other != null)
				this.UpdateFrom(other);
		}

		/// <summary>
		/// Typed properties are copied first, then the source's full serialized property set is
		/// deserialized on top, which also brings across entries with no typed accessor here.
		/// KBObject is set before that step.
		/// </summary>
		protected virtual void UpdateFrom(IReportComponent other)
		{
			this.Id = other.Id;
			this.Visible = other.Visible;
            this.InternalName = other.InternalName;
            this.X = other.X;
			this.Y = other.Y;
			this.Width = other.Width;
			this.Height = other.Height;
            this.Text = other.Text;
			this.BackColor = other.BackColor;
            this.BorderColor = other.BorderColor;
			this.Borders = other.Borders;
			this.BorderWidth = other.BorderWidth;
			this.Font = other.Font;
			this.ForeColor = other.ForeColor;
			this.Padding = other.Padding;
            this.Alignment = other.Alignment;
            this.KBObject = other.KBObject;

            this.DeserializeFromXml(other.Properties);
		}
		
		abstract public RuntimeControlType Type { get; }

		/// <summary>
		/// Returns no lines by default; derived controls override it to produce their Prolog facts.
		/// </summary>
		public virtual IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{			
			return new List<String>();
		}

        public string InternalName
        {
            get
            {
                return this.GetPropertyValue<String>("RPT_INTERNAL_NAME");
            }
            set
            {
                this.SetPropertyValue("RPT_INTERNAL_NAME", value);
            }
        }

		public int Id
		{
			get
			{
				return this.GetPropertyValue<int>("RPT_ID");
			}
			set
			{
				this.SetPropertyValue("RPT_ID", value);
			}
		}

		public bool Visible
		{
			get
			{
				return this.GetPropertyValue<bool>("RPT_VISIBLE");
			}
			set
			{
				this.SetPropertyValue("RPT_VISIBLE", value);
			}
		}

		public int X
		{
			get
			{
				return this.GetPropertyValue<int>("RPT_X");
			}
			set
			{
				this.SetPropertyValue("RPT_X", value);
			}
		}

		public int Y
		{
			get
			{
				return this.GetPropertyValue<int>("RPT_Y");
			}
			set
			{
				this.SetPropertyValue("RPT_Y", value);
			}
		}

		public int Width
		{
			get
			{
                return this.GetPropertyValue<int>("RPT_WIDTH");
			}
			set
			{
				this.SetPropertyValue("RPT_WIDTH", value);
			}
		}

        /// <summary>
        /// True while RPT_WIDTH holds its default value; together with IsDefaultHeight it decides
        /// noclip in ReportAttribute.
        /// </summary>
        public bool IsDefaultWidth
        {
            get
            {
                return this.IsPropertyDefault("RPT_WIDTH");
            }
        }

		public int Height
		{
			get
			{
                return this.GetPropertyValue<int>("RPT_HEIGHT");
			}
			set
			{
				this.SetPropertyValue("RPT_HEIGHT", value);
			}
		}

        public bool IsDefaultHeight
        {
            get
            {
                return this.IsPropertyDefault("RPT_HEIGHT");
            }
        }

        /// <summary>
        /// Derived classes such as ReportAttribute override this, and IDescriptive.Description
        /// reads it through the override.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.InternalName;
            }
            set
            {
                this.InternalName = value;
            }
        }

		public string Text
		{
			get
			{
				return this.GetPropertyValue<String>("RPT_TEXT");
			}
			set
			{
				this.SetPropertyValue("RPT_TEXT", value);
			}
		}

        public bool WordWrap
        {
            get
            {
                return this.GetPropertyValue<bool>("RPT_WORDWRAP");
            }
            set
            {
                this.SetPropertyValue("RPT_WORDWRAP", value);
            }
        }

		public Color BackColor
		{
			get
			{
				return this.GetPropertyValue<Color>("RPT_BACKCOLOR");
			}
			set
			{
				this.SetPropertyValue("RPT_BACKCOLOR", value);
			}
		}

		public Color BorderColor
		{
			get
			{
				return this.GetPropertyValue<Color>("RPT_BORDERCOLOR");
			}
			set
			{
				this.SetPropertyValue("RPT_BORDERCOLOR", value);
			}
		}

		public ApplyBorders Borders
		{
			get
			{
				return this.GetPropertyValue<ApplyBorders>("RPT_BORDERS");
			}
			set
			{
				this.SetPropertyValue("RPT_BORDERS", value);
			}
		}

		public int BorderWidth
		{
			get
			{
				return this.GetPropertyValue<int>("RPT_BORDERWIDTH");
			}
			set
			{
				this.SetPropertyValue("RPT_BORDERWIDTH", value);
			}
		}

		public Font Font
		{
			get
			{
				return this.GetPropertyValue<Font>("RPT_FONT");
			}
			set
			{
				this.SetPropertyValue("RPT_FONT", value);
			}
		}

		public Color ForeColor
		{
			get
			{
				return this.GetPropertyValue<Color>("RPT_FORECOLOR");
			}
			set
			{
				this.SetPropertyValue("RPT_FORECOLOR", value);
			}
		}

		public Padding Padding
		{
			get
			{
				return this.padding;
			}
			set
			{
				this.padding = value;
			}
		}

		/// <summary>
		/// None is never returned, because it is read as TopLeft; the setter still stores None as
		/// given.
		/// </summary>
		public Alignment Alignment
		{
			get
			{
				var alignment = this.GetPropertyValue<Alignment>("RPT_ALIGNMENT"); 
				if(alignment == Alignment.None)
					alignment = Alignment.TopLeft; // default value
				
				return alignment;
			}
			set
			{
				this.SetPropertyValue("RPT_ALIGNMENT", value);
			}
		}

        /// <summary>
        /// ReportBand overrides this to push the value to its children.
        /// </summary>
        public virtual KBObject KBObject
        {
            get
            {
                return this.GetPropertyValue<KBObject>("EldeRenObject");
            }
			set
			{
				this.SetPropertyValue("EldeRenObject", value);
			}
		}

        /// <summary>
        /// Exposes the bag as serialized string properties, which UpdateFrom on another component
        /// deserializes.
        /// </summary>
        IEnumerable<Jalnora.Common.Properties.StringProperty> IReportComponent.Properties
        {
            get { return this.SerializedProperties(); }
        }

		/// <summary>
		/// Zero by default; ReportAttribute returns the bound attribute's identifier.
		/// </summary>
		public virtual int AttributeId
		{
			get
			{
				return 0;
			}
		}

        public PropertiesObject Properties
        {
            get { return this; }
        }

        public IGxControl IGxControlParent { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Converts to one-based grid cells: X is turned into pixels, divided by the cell width,
        /// and gets 1 added, so 40 pixels with 8-pixel cells gives column 6.
        /// </summary>
        protected virtual void ConvertPositionToTextMode()
        {
            Size gridSize = ReportLayout.TextGridSize;
            this.X = MathHelper.RoundedIntegerDivision(ReportUnits.ReportToPixelWidth(this.X), gridSize.Width) + 1;
            this.Y = MathHelper.RoundedIntegerDivision(ReportUnits.ReportToPixelHeight(this.Y), gridSize.Height) + 1;
        }

        /// <summary>
        /// Inverse of the text-mode conversion: column 6 with 8-pixel cells gives (6-1)*8 = 40
        /// pixels, then report units. Positions between cell boundaries do not survive the round
        /// trip exactly.
        /// </summary>
        protected virtual void ConvertPositionToGraphicMode()
        {
            Size gridSize = ReportLayout.TextGridSize;
            this.X = ReportUnits.PixelToReportWidth((this.X - 1) * gridSize.Width);
            this.Y = ReportUnits.PixelToReportHeight((this.Y - 1) * gridSize.Height);
        }

        /// <summary>
        /// Sizes are cell counts with no one-based offset. A width or height still at its default
        /// is left untouched, so it stays default.
        /// </summary>
        protected virtual void ConvertSizeToTextMode()
        {
            Size gridSize = ReportLayout.TextGridSize;

            if (!this.IsPropertyDefault("RPT_WIDTH"))
                this.Width = MathHelper.RoundedIntegerDivision(ReportUnits.ReportToPixelWidth(this.Width), gridSize.Width);

            if (!this.IsPropertyDefault("RPT_HEIGHT"))
                this.Height = MathHelper.RoundedIntegerDivision(ReportUnits.ReportToPixelHeight(this.Height), gridSize.Height);
        }

        protected virtual void ConvertSizeToGraphicMode()
        {
            Size gridSize = ReportLayout.TextGridSize;

            if (!this.IsPropertyDefault("RPT_WIDTH"))
                this.Width = ReportUnits.PixelToReportWidth(this.Width * gridSize.Width);

            if (!this.IsPropertyDefault("RPT_HEIGHT"))
                this.Height = ReportUnits.PixelToReportHeight(this.Height * gridSize.Height);
        }

        virtual public bool IsTextMode
        {
            get
            {
                return this.GetPropertyValue<bool>("RPT_TEXT_MODE");
            }
            // Converts only when the flag actually changes, so a repeated assignment never
            // rescales twice. The flag is stored first, then position is converted before size.
            internal set
            {
                if (this.IsTextMode != value)
                {
                    this.SetPropertyValue("RPT_TEXT_MODE", value);
                    if (value == true)
                    {
                        this.ConvertPositionToTextMode();
                        this.ConvertSizeToTextMode();
                    }
                    else
                    {
                        this.ConvertPositionToGraphicMode();
                        this.ConvertSizeToGraphicMode();
                    }
                }
            }
        }

        #region IBaseInfo Members

        public bool IsBasicType
        {
            get { return false; }
        }

        public bool IsPublic
        {
            get { return false; }
        }

        public String TypeId
        {
            // Reading TypeId throws.
            get
            {
                throw new GxException("Unsupported operation");
            }
        }

        #endregion

        #region IMembersInfo Members

        /// <summary>
        /// GetPEMsByType yields nothing, so HasInfo is always false and GetPEMs is always empty.
        /// </summary>
        public bool HasInfo(PEMType type, PEMModifier modifier)
        {
            foreach (IMemberInfo mem in this.GetPEMsByType(type, modifier, PEMFlags.OnlyArguments))
                return true;
            return false;
        }

        public IEnumerable<IMemberInfo> GetPEMs()
        {
            foreach (IMemberInfo mem in this.GetPEMsByType(PEMType.Unknown, PEMModifier.Any))
                yield return mem;
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
        {
            return this.GetPEMsByType(type, modifier, PEMFlags.OnlyArguments);
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
        {
            yield break;
        }

        #endregion

        #region ITypedObjectInfo Members

        public object TypedObject
        {
            get { return this; }
        }

        #endregion

        #region ICustomTypeInfo Members

        public String Namespace
        {
            get { return null; }
        }

        #endregion

        #region INamedInfo Members

        public String FullName
        {
            get
            {
                return BaseInfo.FullName(this);
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// The streaming context must carry a LayoutStreamingContext, since the direct cast fails
        /// otherwise. KBObject is taken from it before the string properties are deserialized.
        /// </summary>
        public ReportComponent(SerializationInfo information, StreamingContext context)
			: this()
		{
			LayoutStreamingContext proxy = (LayoutStreamingContext)context.Context;
			this.KBObject = proxy.Object;

            this.DeserializeFromXml(GetStringProperties(information));
		}

		#endregion

		#region Kmw Import

		/// <summary>
		/// A missing Properties node leaves current values. This base version always reports
		/// success; overrides such as ReportBand's can return false.
		/// </summary>
		virtual internal bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode componentNode)
		{
			XmlNode propsNode = componentNode.SelectSingleNode("Properties");
			if (propsNode != null)
				this.DeserializeFromXml<KMString>(propsNode.OuterXml);
			return true;
		}

		virtual public void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			xtw.WriteStartElement(this.Type.ToString());
			
			this.SerializeToXml<TProperty>(xtw);

			xtw.WriteEndElement();
		}

		/// <summary>
		/// When the context is not a LayoutStreamingContext, KBObject is left as it was and only
		/// the properties are read.
		/// </summary>
		virtual public void ReadFromXml<TProperty>(XPathNavigator path, object context) where TProperty : IStringInitialize, new()
		{
			LayoutStreamingContext proxy = context as LayoutStreamingContext;

			if (proxy != null)
				this.KBObject = proxy.Object;

			this.DeserializeFromXml<TProperty>(path);
		}

		#endregion

		abstract protected string GetDescriptiveType();

        #region Translation

        /// <summary>
        /// Null when there is no KBObject or the cache holds no translation for Text; each call
        /// queries the cache again.
        /// </summary>
        private string GetRawTranslation()
        {
            if (this.KBObject == null)
                return null;
            return (TranslationCache.GetTranslationFor(this.KBObject.KB, this.Text));
        }

        /// <summary>
        /// Falls back to the untranslated Text.
        /// </summary>
        public string TranslatedText
        {
            get
            {                
                return (this.GetRawTranslation() ?? this.Text);
            }
        }

        public bool HasTranslatedText
        {
            get
            {
                return (this.GetRawTranslation() != null);
            }
        }
        #endregion



        /// <summary>
        /// Reports the derived class's label, e.g. "Printblock" for a band, or "Variable" or
        /// "Attribute" for ReportAttribute.
        /// </summary>
        string IDescriptive.Type
        {
            get { return this.GetDescriptiveType(); }
        }

        string IDescriptive.Description
        {
            get { return this.Name; }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The base definition is extended first, then with extensions registered for the concrete
        /// runtime type.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            base.ExtendObjectPropertyDefinition(propDefinition);
            PropertiesObjectExtensibility.ExtendPropertyDefinition(propDefinition, this.GetType());
        }
    }
}
