/*
 * Holds an intent with two string members, name and displayName, and serializes them for JSON,
 * XML/SOAP and REST. Both strings start as empty strings under either constructor. ToJSON always
 * writes both keys, and ShouldSerializeSdtJson returns true unconditionally. The REST wrapper
 * forwards each member straight to the wrapped instance, and its data-contract Order values put
 * name before displayName.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowResult.queryResult.intent")]
	[XmlType(TypeName="DialogflowResult.queryResult.intent" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult_queryResult_intent : GxUserType
	{
		/// <summary>
		/// Sets both strings to "" directly because initialize is not called here. Without this,
		/// the fields would be null after a serializer builds the object.
		/// </summary>
		public SdtDialogflowResult_queryResult_intent(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowResult_queryResult_intent_Name = "";
			gxTv_SdtDialogflowResult_queryResult_intent_Displayname = "";

		}

		public SdtDialogflowResult_queryResult_intent( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and never filled, so each lookup returns null.
		/// </summary>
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
			// Both keys are written on every call, even when empty, because there is no presence
			// check like the ones used for nested objects.
			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("displayName", gxTpr_Displayname, false);

		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_intent_Name ;
			}

			// Setters store the value as given, null included, and mark the member dirty; no
			// trimming or validation is applied.
			set {
				gxTv_SdtDialogflowResult_queryResult_intent_Name = value;
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="displayName")]
		[XmlElement(ElementName="displayName"  )]
		public string gxTpr_Displayname
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_intent_Displayname ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_intent_Displayname = value;
				SetDirty("Displayname");
			}

		}

		#endregion

		#region Extensions

		#endregion

		/// <summary>
		/// Always true, so a containing object that consults this check always includes the intent.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// The static backing field is shared by all instances of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDialogflowResult_queryResult_intent_Name = "";
			gxTv_SdtDialogflowResult_queryResult_intent_Displayname = "";
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtDialogflowResult_queryResult_intent_Name;
		protected string gxTv_SdtDialogflowResult_queryResult_intent_Displayname;
		#endregion

	}
	#region Rest interface
	[GeneXus.Utils.GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute( Name="DialogflowResult.queryResult.intent", Namespace="Chatbot")]
	public class SdtDialogflowResult_queryResult_intent_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_intent>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_queryResult_intent_RESTInterface( ) : base()
		{
		}

		public SdtDialogflowResult_queryResult_intent_RESTInterface( SdtDialogflowResult_queryResult_intent psdt ) : base(psdt)
		{
		}
	
		#region Rest Properties
		/// <summary>
		/// Order 0 and Order 1 make name serialize before displayName in data-contract output.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name ;
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="displayName", Order=1)]
		public  string gxTpr_Displayname
		{
			get {
				return sdt.gxTpr_Displayname ;
			}

			set {
				sdt.gxTpr_Displayname = value;
			}
		}

		#endregion

		#region Rest Properties
		public SdtDialogflowResult_queryResult_intent sdt
		{
			get {
				return (SdtDialogflowResult_queryResult_intent)Sdt ;
			}

			set {
				Sdt =  value ;
			}
		}

		/// <summary>
		/// Runs before members are set because the data-contract serializer skips constructors. The
		/// parameterless constructor used here gives both strings "", so any member missing from
		/// the input stays "".
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult_queryResult_intent() ;
			}
		}
		#endregion
	}
	#endregion
}
