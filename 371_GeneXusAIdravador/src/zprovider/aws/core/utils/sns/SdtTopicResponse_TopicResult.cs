/*
 * Carries the topic ARN of a topic result as one string for XML, SOAP and JSON serialization.
 * Before parsing, createtopic renames the CreateTopicResult key of the reply to TopicResult, the
 * same name this structure carries. The setter marks the change through SetDirty, and both
 * constructors start the ARN empty.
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
	[XmlRoot(ElementName="TopicResponse.TopicResult")]
	[XmlType(TypeName="TopicResponse.TopicResult" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtTopicResponse_TopicResult : GxUserType
	{
		public SdtTopicResponse_TopicResult( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicResponse_TopicResult_Topicarn = "";

		}

		/// <summary>
		/// Binds the context; initialize then empties the ARN.
		/// </summary>
		public SdtTopicResponse_TopicResult(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Created lazily and shared by all instances. No entries are added here, so each lookup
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
		/// Emits TopicArn alone; includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("TopicArn", gxTpr_Topicarn, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "TopicArn" )]
		[XmlElement( ElementName = "TopicArn"   )]
		public string gxTpr_Topicarn
		{
			get {
				return gxTv_SdtTopicResponse_TopicResult_Topicarn; 
			}
			set {
				gxTv_SdtTopicResponse_TopicResult_Topicarn = value;
				SetDirty("Topicarn");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Uses a static backing field shared by every instance.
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
			gxTv_SdtTopicResponse_TopicResult_Topicarn = "";
			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtTopicResponse_TopicResult_Topicarn;
		 [XmlIgnore] [SoapIgnore] private static GXTypeInfo _typeProps;

		#endregion

	}
}
