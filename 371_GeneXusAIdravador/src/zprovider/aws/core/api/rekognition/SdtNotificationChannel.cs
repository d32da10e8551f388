/*
 * Describes a notification channel as a role ARN and an optional SNS topic ARN. It serializes to
 * XML or SOAP, to GeneXus JSON through ToJSON, and to DataContract JSON through the REST wrapper.
 * A null flag kept beside the topic decides whether the topic is written to JSON: the flag starts
 * true and any assignment clears it. The role ARN has no such flag and is always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlType(TypeName = "NotificationChannel", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "NotificationChannel")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtNotificationChannel : GxUserType
	{
		public SdtNotificationChannel( )
		{
			gxTv_SdtNotificationChannel_Rolearn = "";

			gxTv_SdtNotificationChannel_Snstopicarn = "";
			gxTv_SdtNotificationChannel_Snstopicarn_N = true;
		}

		public SdtNotificationChannel(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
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
		/// RoleArn is always emitted, but SNSTopicArn only once it has been assigned. For example,
		/// a fresh channel with only RoleArn set produces just a RoleArn member.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RoleArn", gxTpr_Rolearn, false);

			if (ShouldSerializegxTpr_Snstopicarn_Json())
			{
				AddObjectProperty("SNSTopicArn", gxTpr_Snstopicarn, false);
			}
			return;
		}

		[XmlElement(ElementName="RoleArn"   )]
		[SoapElement(ElementName="RoleArn" )]
		public string gxTpr_Rolearn
		{
			get {
				return gxTv_SdtNotificationChannel_Rolearn; 
			}
			set {
				gxTv_SdtNotificationChannel_Rolearn = value;
				SetDirty("Rolearn");
			}
		}

		[SoapElement(ElementName="SNSTopicArn" )]
		[XmlElement(ElementName="SNSTopicArn"   )]
		public string gxTpr_Snstopicarn
		{
			get {
				return gxTv_SdtNotificationChannel_Snstopicarn; 
			}
			// Every assignment clears the null flag, so even assigning an empty string or null
			// makes the topic count as set and be written.
			set {
				gxTv_SdtNotificationChannel_Snstopicarn_N = false;
				gxTv_SdtNotificationChannel_Snstopicarn = value;
				SetDirty("Snstopicarn");
			}
		}

		/// <summary>
		/// The REST wrapper's getter also consults this check, so both JSON paths omit an
		/// unassigned topic. Only the flag is checked, not the value.
		/// </summary>
		public bool ShouldSerializegxTpr_Snstopicarn_Json()
		{
			return !gxTv_SdtNotificationChannel_Snstopicarn_N ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtNotificationChannel_Rolearn;
		protected string gxTv_SdtNotificationChannel_Snstopicarn;
		/// <summary>
		/// True means the topic has not been assigned since construction or the last initialize.
		/// </summary>
		protected bool gxTv_SdtNotificationChannel_Snstopicarn_N;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Restores the defaults, including marking the topic as unassigned again.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtNotificationChannel_Rolearn = "";
			gxTv_SdtNotificationChannel_Snstopicarn = "";
			gxTv_SdtNotificationChannel_Snstopicarn_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"NotificationChannel", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtNotificationChannel_RESTInterface : GxGenericCollectionItem<SdtNotificationChannel>, IRequiresSessionState
	{
		public SdtNotificationChannel_RESTInterface( ) : base()
		{
		}

		public SdtNotificationChannel_RESTInterface( SdtNotificationChannel psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="RoleArn", Order=0)]

		public  string gxTpr_Rolearn
		{
			get {
				return sdt.gxTpr_Rolearn ;
			}

			set {
				sdt.gxTpr_Rolearn =(string) value;
			}
		}

		/// <summary>
		/// Returning null for an unassigned topic lets EmitDefaultValue=false drop the member from
		/// the output.
		/// </summary>
		[DataMember(Name="SNSTopicArn", Order=1, EmitDefaultValue=false)]

		public  string gxTpr_Snstopicarn
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Snstopicarn_Json() )
					return sdt.gxTpr_Snstopicarn ;
				return null ;
			}

			set {
				// Sets the wrapped object's property, so a topic present in incoming JSON clears
				// its null flag.
				sdt.gxTpr_Snstopicarn =(string) value;
			}
		}

		#endregion

		public SdtNotificationChannel sdt
		{
			get { 
				return (SdtNotificationChannel)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, which would leave the wrapped
		/// object null for the setters above; this creates it first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotificationChannel() ;
			}
		}
	}
}
