/*
 * Carries the request id of a response as one string for XML, SOAP and JSON serialization. The
 * setter marks the member changed through SetDirty, and ToJSON writes it under the name RequestId.
 * Both constructors start the id as an empty string.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using Jayrock.Json;
using System.Xml;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
	[XmlRoot(ElementName="TopicResponse.ResponseMetadata")]
	[XmlType(TypeName="TopicResponse.ResponseMetadata" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtTopicResponse_ResponseMetadata : GxUserType
	{
		public SdtTopicResponse_ResponseMetadata( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicResponse_ResponseMetadata_Requestid = "";

		}

		public SdtTopicResponse_ResponseMetadata(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Created on first use and shared by all instances. Nothing here adds entries, so every
		/// lookup returns null.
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

		/// <summary>
		/// Emits only RequestId; includeState does not affect the result.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RequestId", gxTpr_Requestid, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "RequestId" )]
		[XmlElement( ElementName = "RequestId"   )]
		public string gxTpr_Requestid
		{
			get {
				return gxTv_SdtTopicResponse_ResponseMetadata_Requestid; 
			}
			set {
				gxTv_SdtTopicResponse_ResponseMetadata_Requestid = value;
				// Records the change under the name Requestid, while the JSON and XML element name
				// is RequestId.
				SetDirty("Requestid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Uses a static backing field, so the type info is one value for every instance.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {  _typeProps=value; }
		}

		public void initialize( )
		{
			gxTv_SdtTopicResponse_ResponseMetadata_Requestid = "";
			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtTopicResponse_ResponseMetadata_Requestid;
		 [XmlIgnore] [SoapIgnore] private static GXTypeInfo _typeProps;

		#endregion

	}
}
