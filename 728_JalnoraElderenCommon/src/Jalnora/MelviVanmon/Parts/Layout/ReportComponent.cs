/*
 * Serves as the common base of report bands and elements, exposing layout and style values as
 * typed wrappers over a property bag whose definitions are registered under RPT_CTRL. Each wrapper
 * calls GetPropertyValue or SetPropertyValue with a fixed RPT_ key, so the bag holds everything
 * except padding, which sits in a private field. Deserialization expects a LayoutStreamingContext
 * carrying the owning object and rebuilds the bag from the serialized string properties.
 * Subclasses must supply Type; AttributeId defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;
using Padding = Jalnora.Elderen.Common.Parts.Layout.Padding;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	[ObjectPropertyDefinition("RPT_CTRL", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_CTRLDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal abstract class ReportComponent : PropertiesObject, Jalnora.Elderen.Common.Parts.Layout.IReportComponent
	{
		/// <summary>
		/// Defaults to zero on every side at 96 dots per inch. Because it sits outside the property
		/// bag, the GetPropertyValue and SetPropertyValue calls that the other properties use never
		/// read or write it.
		/// </summary>
		private Padding padding = new Padding(0, 0, 0, 0, 96);

		public string InternalName
		{
			get { return GetPropertyValue<string>("RPT_INTERNAL_NAME"); }
			set { SetPropertyValue("RPT_INTERNAL_NAME", value); }
		}
		public bool Visible
		{
			get { return GetPropertyValue<bool>("RPT_VISIBLE"); }
			set { SetPropertyValue("RPT_VISIBLE", value); }
		}
		public int Id
		{
			get { return GetPropertyValue<int>("RPT_ID"); }
			set { SetPropertyValue("RPT_ID", value); }
		}
		public int X
		{
			get { return GetPropertyValue<int>("RPT_X"); }
			set { SetPropertyValue("RPT_X", value); }
		}
		public int Y
		{
			get { return GetPropertyValue<int>("RPT_Y"); }
			set { SetPropertyValue("RPT_Y", value); }
		}
		public int Width
		{
			get { return GetPropertyValue<int>("RPT_WIDTH"); }
			set { SetPropertyValue("RPT_WIDTH", value); }
		}
		public int Height
		{
			get { return GetPropertyValue<int>("RPT_HEIGHT"); }
			set { SetPropertyValue("RPT_HEIGHT", value); }
		}
		/// <summary>
		/// Name is an alias of InternalName, so both read and write RPT_INTERNAL_NAME unless a
		/// subclass overrides it.
		/// </summary>
		public virtual string Name
		{
			get { return this.InternalName; }
			set { this.InternalName = value; }
		}
		public string Text
		{
			get { return GetPropertyValue<string>("RPT_TEXT"); }
			set { SetPropertyValue("RPT_TEXT", value); }
		}
		public Color BackColor
		{
			get { return GetPropertyValue<Color>("RPT_BACKCOLOR"); }
			set { SetPropertyValue("RPT_BACKCOLOR", value); }
		}
		public Color BorderColor
		{
			get { return GetPropertyValue<Color>("RPT_BORDERCOLOR"); }
			set { SetPropertyValue("RPT_BORDERCOLOR", value); }
		}
		public Jalnora.Elderen.Common.Parts.Layout.ApplyBorders Borders
		{
			get { return GetPropertyValue<Jalnora.Elderen.Common.Parts.Layout.ApplyBorders>("RPT_BORDERS"); }
			set { SetPropertyValue("RPT_BORDERS", value); }
		}
		public int BorderWidth
		{
			get { return GetPropertyValue<int>("RPT_BORDERWIDTH"); }
			set { SetPropertyValue("RPT_BORDERWIDTH", value); }
		}
		public Font Font
		{
			get { return GetPropertyValue<Font>("RPT_FONT"); }
			set { SetPropertyValue("RPT_FONT", value); }
		}
		public Color ForeColor
		{
			get { return GetPropertyValue<Color>("RPT_FORECOLOR"); }
			set { SetPropertyValue("RPT_FORECOLOR", value); }
		}
		public Jalnora.Elderen.Common.Parts.Layout.Padding Padding
		{
			// Returns a fresh Padding built from the stored values, so changes to the returned
			// object never reach this component; only the setter updates it.
			get { return new Jalnora.Elderen.Common.Parts.Layout.Padding(this.padding.Left, this.padding.Top, this.padding.Right, this.padding.Bottom, this.padding.DotsPerInch); }
			set
			{
				// Copies the incoming sides and DotsPerInch into a new instance rather than
				// keeping the caller's object.
				this.padding = new Padding(value.Left, value.Top, value.Right, value.Bottom, value.DotsPerInch);
			}
		}
		public Jalnora.Elderen.Common.Parts.Layout.Alignment Alignment
		{
			get
			{
				Jalnora.Elderen.Common.Parts.Layout.Alignment a = GetPropertyValue<Jalnora.Elderen.Common.Parts.Layout.Alignment>("RPT_ALIGNMENT");
				// An unset alignment reads as TopLeft, but the stored value stays NotSet until the
				// setter changes it. Writing NotSet back still reads as TopLeft.
				if (a == Jalnora.Elderen.Common.Parts.Layout.Alignment.NotSet)
					a = Jalnora.Elderen.Common.Parts.Layout.Alignment.TopLeft;
				return a;
			}
			set { SetPropertyValue("RPT_ALIGNMENT", value); }
		}

		/// <summary>
		/// Owning object, stored under the EldeRenObject key.
		/// </summary>
		public virtual KBObject KBObject
		{
            get { return GetPropertyValue<KBObject>("EldeRenObject"); }
			set { SetPropertyValue("EldeRenObject", value); }
		}

        /// <summary>
        /// This explicit interface member differs from the public Properties below: it returns the
        /// serialized string properties, while the public one returns the component itself.
        /// </summary>
        IEnumerable<StringProperty> Jalnora.Elderen.Common.Parts.Layout.IReportComponent.Properties { get { return SerializedProperties(); } }

		public ReportComponent(){}
		public ReportComponent(SerializationInfo information, StreamingContext context)
			: this()
		{
			// The streaming context must carry a LayoutStreamingContext. Any other object makes
			// this cast throw, and a null one fails at ctx.Object.
			Jalnora.Elderen.Common.Parts.Layout.LayoutStreamingContext ctx = (Jalnora.Elderen.Common.Parts.Layout.LayoutStreamingContext)context.Context;
			// The owning object is stored before the serialized properties are loaded, so it is
			// already in the bag when DeserializeFromXml runs.
			this.KBObject = ctx.Object;

			(this as PropertiesObject).DeserializeFromXml(Jalnora.Common.Properties.PropertiesObject.GetStringProperties(information));
		}
		
		#region IReportComponent Members
		/// <summary>
		/// Each concrete subclass reports its runtime control kind here, for example
		/// CTRL_PRINTBLOCK for bands and CTRL_IMAGE for images.
		/// </summary>
		public abstract Jalnora.Elderen.Common.Types.RuntimeControlType Type
		{
			get;
		}

        /// <summary>
        /// Defaults to 0; ReportAttribute overrides it and also returns 0.
        /// </summary>
        public virtual int AttributeId
        {
            get { return 0; }
        }

		#endregion

		#region IGxControl Members

        /// <summary>
        /// Returns the component itself, so callers using this member work on the same bag as the
        /// typed properties above.
        /// </summary>
        public PropertiesObject Properties
        {
            get { return this; }
        }

        public IGxControl IGxControlParent
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

		#endregion

        #region ITypedObjectInfo Members

        public bool IsBasicType
        {
		    get { throw new Exception("The method or operation is not implemented."); }
        }

        public bool IsPublic
        {
		    get { throw new Exception("The method or operation is not implemented."); }
        }

        public string TypeId
        {
		    get { throw new Exception("The method or operation is not implemented."); }
        }

        public bool HasInfo(PEMType type, PEMModifier modifier)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IEnumerable<IMemberInfo> GetPEMs()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object TypedObject
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public string Namespace
        {
		    get { throw new Exception("The method or operation is not implemented."); }
        }

        public string FullName
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion
    }
}
