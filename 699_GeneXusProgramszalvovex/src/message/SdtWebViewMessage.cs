/*
 * Holds a web view message: Url and Description strings plus an optional collection of key-value
 * property items, serialized as WebViewMessage. Both constructors start the strings empty, and the
 * context one also sets the collection's null flag through initialize. The collection is created
 * lazily by its getter with the current context, and every getter or setter call on it marks
 * Properties dirty. ToJSON writes Url, Description and then Properties, while the REST wrapper
 * relies on ShouldSerializegxTpr_Properties_GxSimpleCollection_Json for the last one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Xml.Serialization;

namespace GeneXus.Programs.zalvovex.message
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WebViewMessage")]
	[XmlType(TypeName="WebViewMessage", Namespace="ZalvoVex")]
	[Serializable]
	public class SdtWebViewMessage : GxUserType
	{
		public SdtWebViewMessage( )
		{
			/* Constructor Properties */
			gxTv_SdtWebViewMessage_Url = "";

			gxTv_SdtWebViewMessage_Description = "";

		}

		public SdtWebViewMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// A shared static map, created on first use and never filled here, so lookups return null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Url", gxTpr_Url, false);


			AddObjectProperty("Description", gxTpr_Description, false);

			// A collection that exists but is empty is still written, for example after a single
			// read of gxTpr_Properties.
			if (gxTv_SdtWebViewMessage_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtWebViewMessage_Properties, false);
			}
			return;
		}
		[SoapElement(ElementName="Url")]
		[XmlElement(ElementName="Url")]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtWebViewMessage_Url; 
			}
			set { 
				gxTv_SdtWebViewMessage_Url = value;
				SetDirty("Url");
			}
		}

		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWebViewMessage_Description; 
			}
			set { 
				gxTv_SdtWebViewMessage_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="Properties")]
		[XmlArray(ElementName="Properties")]
		[XmlArrayItem(ElementName="PropertiesItem", IsNullable=false )]
		public GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtWebViewMessage_Properties == null )
				{
					// The type name WebViewMessage.PropertiesItem matches the XmlType of the item
					// class.
					gxTv_SdtWebViewMessage_Properties = new GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem>( context, "WebViewMessage.PropertiesItem", "");
				}
				SetDirty("Properties");
				return gxTv_SdtWebViewMessage_Properties;
			}
			set {
				gxTv_SdtWebViewMessage_Properties_N = false;
				gxTv_SdtWebViewMessage_Properties = value;
				SetDirty("Properties");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection; the next read of gxTpr_Properties builds a new,
		/// empty one and marks it dirty.
		/// </summary>
		public void gxTv_SdtWebViewMessage_Properties_SetNull()
		{
			gxTv_SdtWebViewMessage_Properties_N = true;
			gxTv_SdtWebViewMessage_Properties = null;
		}

		public bool gxTv_SdtWebViewMessage_Properties_IsNull()
		{
			return (gxTv_SdtWebViewMessage_Properties == null) ;
		}

		public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
		{
			// Returns false for a null collection or for zero items, and true for one item or
			// more.
			return ((gxTv_SdtWebViewMessage_Properties != null) && ((GXBaseCollection<SdtWebViewMessage_PropertiesItem>)gxTv_SdtWebViewMessage_Properties).Count > 0);
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{
			 	return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}
		public void initialize( )
		{
			gxTv_SdtWebViewMessage_Url = "";
			gxTv_SdtWebViewMessage_Description = "";

			gxTv_SdtWebViewMessage_Properties_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected string gxTv_SdtWebViewMessage_Url;
		protected string gxTv_SdtWebViewMessage_Description;
		protected bool gxTv_SdtWebViewMessage_Properties_N;
		protected GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem> gxTv_SdtWebViewMessage_Properties = null;
		#endregion
	}
}
