/*
 * Holds three strings, an access token, a Google Cloud project and a language code, as a GeneXus
 * user type that serializes to XML, SOAP and JSON under the same element names.
 * SdtDialogFlowCredentials stores the values. SdtDialogFlowCredentials_RESTInterface wraps one
 * instance and forwards each REST data member to it, so both views read and write the same object.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogFlowCredentials")]
	[XmlType(TypeName="DialogFlowCredentials" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogFlowCredentials : GxUserType
	{
		/// <summary>
		/// Serializers need this parameterless constructor. It sets all three fields to "" so that
		/// a value absent from the input reads back as an empty string rather than null.
		/// </summary>
		public SdtDialogFlowCredentials( )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogFlowCredentials_Accesstoken = "";

			gxTv_SdtDialogFlowCredentials_Googlecloudproject = "";

			gxTv_SdtDialogFlowCredentials_Languagecode = "";

		}

		public SdtDialogFlowCredentials(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call. This class adds no
		/// entries, and a Hashtable returns null for a missing key, so JsonMap yields null for any
		/// name.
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
			// Writes all three properties on each call, in a fixed order and including empty
			// strings. The includeState argument is not read.
			AddObjectProperty("AccessToken", gxTpr_Accesstoken, false);

			AddObjectProperty("GoogleCloudProject", gxTpr_Googlecloudproject, false);

			AddObjectProperty("LanguageCode", gxTpr_Languagecode, false);

		}
		#endregion
		#region Properties

		[SoapElement(ElementName="AccessToken")]
		[XmlElement(ElementName="AccessToken")]
		public string gxTpr_Accesstoken
		{
			get {
				return gxTv_SdtDialogFlowCredentials_Accesstoken; 
			}

			set {
				gxTv_SdtDialogFlowCredentials_Accesstoken = value;
				// Each setter stores the value and then calls SetDirty with the field's name. The
				// getters only read.
				SetDirty("Accesstoken");
			}

		}

		[SoapElement(ElementName="GoogleCloudProject")]
		[XmlElement(ElementName="GoogleCloudProject")]
		public string gxTpr_Googlecloudproject
		{
			get {
				return gxTv_SdtDialogFlowCredentials_Googlecloudproject; 
			}

			set {
				gxTv_SdtDialogFlowCredentials_Googlecloudproject = value;
				SetDirty("Googlecloudproject");
			}

		}

		[SoapElement(ElementName="LanguageCode")]
		[XmlElement(ElementName="LanguageCode")]
		public string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtDialogFlowCredentials_Languagecode; 
			}

			set {
				gxTv_SdtDialogFlowCredentials_Languagecode = value;
				SetDirty("Languagecode");
			}

		}


		#endregion

		/// <summary>
		/// Always true, so a container that asks before writing keeps these credentials even when
		/// all three strings are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Initialization

		public void initialize( )
		{
			gxTv_SdtDialogFlowCredentials_Accesstoken = "";
			gxTv_SdtDialogFlowCredentials_Googlecloudproject = "";
			gxTv_SdtDialogFlowCredentials_Languagecode = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtDialogFlowCredentials_Accesstoken;
		protected string gxTv_SdtDialogFlowCredentials_Googlecloudproject;
		protected string gxTv_SdtDialogFlowCredentials_Languagecode;



		/// <summary>
		/// Static, so one GXTypeInfo is shared by all instances, and assigning TypeInfo on any of
		/// them changes it for every one.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}
		#endregion

	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogFlowCredentials", Namespace = "Chatbot")]
	public class SdtDialogFlowCredentials_RESTInterface : GxGenericCollectionItem<SdtDialogFlowCredentials>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogFlowCredentials_RESTInterface( ) : base()
		{	
		}

		public SdtDialogFlowCredentials_RESTInterface( SdtDialogFlowCredentials psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="AccessToken", Order = 0)]
		public  string gxTpr_Accesstoken
		{
			get { 
				return sdt.gxTpr_Accesstoken;

			}
			set { 
				sdt.gxTpr_Accesstoken = value;
			}
		}

		[DataMember(Name="GoogleCloudProject", Order = 1)]
		public  string gxTpr_Googlecloudproject
		{
			get { 
				return sdt.gxTpr_Googlecloudproject;

			}
			set { 
				sdt.gxTpr_Googlecloudproject = value;
			}
		}

		[DataMember(Name="LanguageCode", Order = 2)]
		public  string gxTpr_Languagecode
		{
			get { 
				return sdt.gxTpr_Languagecode;

			}
			set { 
				sdt.gxTpr_Languagecode = value;
			}
		}

		#endregion
		public SdtDialogFlowCredentials sdt
		{
			get { 
				return (SdtDialogFlowCredentials)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer skips constructors, so without this hook sdt would be null
		/// when the member setters forward to it. The new instance starts with empty strings and no
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogFlowCredentials() ;
			}
		}
	}
	#endregion
}
