/*
 * Holds one key-value pair, Key and Value, that belongs to a web view message's Properties
 * collection and is serialized as WebViewMessage.PropertiesItem. Both constructors start the two
 * strings empty, and each setter records the change with SetDirty under the property's name.
 * ToJSON writes Key before Value.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName="WebViewMessage.PropertiesItem")]
	[XmlType(TypeName="WebViewMessage.PropertiesItem", Namespace="ZalvoVex")]
	[Serializable]
	public class SdtWebViewMessage_PropertiesItem : GxUserType
	{
		public SdtWebViewMessage_PropertiesItem( )
		{
			/* Constructor Properties */
			gxTv_SdtWebViewMessage_PropertiesItem_Key = "";

			gxTv_SdtWebViewMessage_PropertiesItem_Value = "";

		}

		public SdtWebViewMessage_PropertiesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// A static lookup table for JSON names, lazily created and left empty, so JsonMap yields
		/// null for any key.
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
			AddObjectProperty("Key", gxTpr_Key, false);


			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}
		[SoapElement(ElementName="Key")]
		[XmlElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtWebViewMessage_PropertiesItem_Key; 
			}
			set { 
				gxTv_SdtWebViewMessage_PropertiesItem_Key = value;
				SetDirty("Key");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtWebViewMessage_PropertiesItem_Value; 
			}
			set { 
				gxTv_SdtWebViewMessage_PropertiesItem_Value = value;
				SetDirty("Value");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Backed by a static field, so one assignment applies to all property items.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{
			 	return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}
		/// <summary>
		/// Resets both strings to empty, which gives the context constructor the same starting
		/// state as the parameterless one.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWebViewMessage_PropertiesItem_Key = "";
			gxTv_SdtWebViewMessage_PropertiesItem_Value = "";
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected string gxTv_SdtWebViewMessage_PropertiesItem_Key;
		protected string gxTv_SdtWebViewMessage_PropertiesItem_Value;
		#endregion
	}
}
