/*
 * Holds a media message as two strings, Type and URL, that are serialized to XML, SOAP and JSON
 * under the name MediaMessage in the ZalvoVex namespace. Both constructors leave each field as an
 * empty string, the context one through initialize. Each property setter records the change with
 * SetDirty. ToJSON writes Type and then URL, and the REST wrapper reads and writes these same
 * properties.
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
	[XmlRoot(ElementName="MediaMessage")]
	[XmlType(TypeName="MediaMessage", Namespace="ZalvoVex")]
	[Serializable]
	public class SdtMediaMessage : GxUserType
	{
		public SdtMediaMessage( )
		{
			/* Constructor Properties */
			gxTv_SdtMediaMessage_Type = "";

			gxTv_SdtMediaMessage_Url = "";

		}

		public SdtMediaMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// Created lazily on the first JsonMap call and shared by all instances; nothing in this
		/// class adds entries, so every lookup returns null.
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
			AddObjectProperty("Type", gxTpr_Type, false);


			AddObjectProperty("URL", gxTpr_Url, false);
			return;
		}
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtMediaMessage_Type; 
			}
			set { 
				gxTv_SdtMediaMessage_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="URL")]
		[XmlElement(ElementName="URL")]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtMediaMessage_Url; 
			}
			set { 
				gxTv_SdtMediaMessage_Url = value;
				SetDirty("Url");
			}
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
			gxTv_SdtMediaMessage_Type = "";
			gxTv_SdtMediaMessage_Url = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// Static, so setting TypeInfo on one instance changes it for every MediaMessage.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected string gxTv_SdtMediaMessage_Type;
		protected string gxTv_SdtMediaMessage_Url;
		#endregion
	}
}
