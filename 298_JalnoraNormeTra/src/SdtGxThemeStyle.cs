/*
 * Wraps a WebIdeProxy GxThemeStyle so a theme's style tree can be read and edited through Sdt
 * types. Each member creates a blank proxy style if none is held, then reads or writes the proxy
 * directly. Child styles come back as a collection of this same wrapper type, so a caller walks
 * the tree by reading Styles on each item. Only Name and Description can be written, and each
 * write passes the property's name to the inherited SetDirty.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Cryptography;
	using GeneXus.Data.NTier;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Security;
	[Serializable]
	public class SdtGxThemeStyle : GxUserType, IGxExternalObject
	{
		public SdtGxThemeStyle()
		{
			/*Constructor*/
		}
		public SdtGxThemeStyle( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// mapper is private and never filled here, so every key maps to null.
		/// </summary>
		public override string JsonMap(string value) {
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; }
		public bool gxTpr_Haschildren
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				return GxThemeStyle_externalReference.HasChildren ;
			}
		}

		public GXExternalCollection<SdtGxThemeStyle> gxTpr_Styles
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				// The type name and namespace strings make the items SdtGxThemeStyle wrappers. A
				// new collection is built on every read.
				GXExternalCollection<SdtGxThemeStyle> value = new GXExternalCollection<SdtGxThemeStyle>( context, "SdtGxThemeStyle", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle> externalParm12;
				externalParm12 = GxThemeStyle_externalReference.Styles;
				// Converts the proxy's List of GxThemeStyle into the IList held by the collection.
				value.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle>), externalParm12);
				return value;
			}
		}

		public short gxTpr_Classtype
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				// Read-only, passed through from the proxy as a short with no mapping here.
				return GxThemeStyle_externalReference.ClassType ;
			}
		}

		public String gxTpr_Name
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				return GxThemeStyle_externalReference.Name ;
			}
			set {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				// The proxy is updated before SetDirty, so if the proxy's setter throws, SetDirty
				// is never reached.
				GxThemeStyle_externalReference.Name = value;
				SetDirty("Name");
			}
		}

		public String gxTpr_Description
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				return GxThemeStyle_externalReference.Description ;
			}
			set {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				GxThemeStyle_externalReference.Description = value;
				SetDirty("Description");
			}
		}

		public String gxTpr_Baseclassname
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				// Read-only, unlike Name and Description, and never passed to SetDirty.
				return GxThemeStyle_externalReference.BaseClassName ;
			}
		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm13;
				externalParm13 = GxThemeStyle_externalReference.Properties;
				// A new SdtPrireNorObject is built on every read and shares this instance's
				// context.
				SdtPrireNorObject returntowtcobj = new SdtPrireNorObject(context);
				returntowtcobj.ExternalInstance = externalParm13;
				return returntowtcobj ;
			}
		}

		/// <summary>
		/// Never returns null on read, and assigning an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if (GxThemeStyle_externalReference == null )
				{
					GxThemeStyle_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle();
				}
				return GxThemeStyle_externalReference; }
			set{ GxThemeStyle_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle) value;}
		}
		public void initialize()
		{
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStyle GxThemeStyle_externalReference=null ;
		private static Hashtable mapper;
	}
}
