/*
 * Carries the subscription ARN from a subscribe result as one string for XML, SOAP and JSON
 * serialization. Setting it marks the member changed via SetDirty, and ToJSON writes it as
 * SubscriptionArn. Both constructors leave the ARN empty rather than null.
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
	[XmlRoot(ElementName="TopicResponse.SubscribeResult")]
	[XmlType(TypeName="TopicResponse.SubscribeResult" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtTopicResponse_SubscribeResult : GxUserType
	{
		public SdtTopicResponse_SubscribeResult( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicResponse_SubscribeResult_Subscriptionarn = "";

		}

		/// <summary>
		/// Stores the context first; initialize then resets the ARN to empty.
		/// </summary>
		public SdtTopicResponse_SubscribeResult(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Created lazily and shared across instances. No entries are added here, so every lookup
		/// returns null.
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
		/// Writes only SubscriptionArn; includeState makes no difference.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SubscriptionArn", gxTpr_Subscriptionarn, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "SubscriptionArn" )]
		[XmlElement( ElementName = "SubscriptionArn"   )]
		public string gxTpr_Subscriptionarn
		{
			get {
				return gxTv_SdtTopicResponse_SubscribeResult_Subscriptionarn; 
			}
			set {
				gxTv_SdtTopicResponse_SubscribeResult_Subscriptionarn = value;
				// The dirty marker uses the name Subscriptionarn, which differs in case from the
				// element name SubscriptionArn.
				SetDirty("Subscriptionarn");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Static, so all instances share one type info value.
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
			gxTv_SdtTopicResponse_SubscribeResult_Subscriptionarn = "";
			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtTopicResponse_SubscribeResult_Subscriptionarn;
		 [XmlIgnore] [SoapIgnore] private static GXTypeInfo _typeProps;

		#endregion

	}
}
