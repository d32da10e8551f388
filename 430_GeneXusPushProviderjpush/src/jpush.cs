/*
 * Holds a push request payload made of six optional parts: a platform list, audience,
 * notification, message, SMS message and options. Data flows through three channels: XML/SOAP
 * serialization driven by the attributes, GeneXus JSON through JsonMap and ToJSON, and a
 * DataContract REST wrapper that forwards every member to one wrapped instance. Child objects are
 * created on first read and inherit this object's context. Each part also has a null flag and a
 * ShouldSerialize check, and parts with no content are left out of REST output.
 */
using System;

namespace GeneXus.PushProvider.jpush
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SendData", Namespace = "JPush")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName = "SendData")]
	public class SdtSendData : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Maps each JSON key to its property name. It is shared by all instances and is filled on
		/// the first JsonMap call.
		/// </summary>
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// Null flags: initialize and the SetNull methods set them to true, while both setters and
		/// getters clear them. The IsNull methods test the reference, not these flags.
		/// </summary>
		protected bool gxTv_SdtSendData_Platform_N;
		protected bool gxTv_SdtSendData_Audience_N;
		protected bool gxTv_SdtSendData_Notification_N;
		protected bool gxTv_SdtSendData_Message_N;
		protected bool gxTv_SdtSendData_Smsmessage_N;
		protected bool gxTv_SdtSendData_Options_N;
		/// <summary>
		/// Every part starts null and is created only when its getter is read. ToJSON skips parts
		/// that are still null.
		/// </summary>
		protected GeneXus.Utils.GxSimpleCollection<string> gxTv_SdtSendData_Platform = null;
		protected SdtSendData_Audience gxTv_SdtSendData_Audience = null;
		protected SdtSendData_Notification gxTv_SdtSendData_Notification = null;
		protected SdtSendData_Message gxTv_SdtSendData_Message = null;
		protected SdtSendData_SMSMessage gxTv_SdtSendData_Smsmessage = null;
		protected SdtSendData_Options gxTv_SdtSendData_Options = null;
		/// <summary>
		/// Leaves context unset and does not call initialize, so all six null flags keep their
		/// default of false.
		/// </summary>
		public SdtSendData()
		{
		}

		/// <summary>
		/// Context must be assigned before anything else, because every lazily created child
		/// receives this same context.
		/// </summary>
		public SdtSendData( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Unknown keys return null, since a Hashtable indexer yields null for a missing key. For
		/// example, "sms_message" gives "Smsmessage", and "foo" gives null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["platform"] = "Platform";
				mapper["audience"] = "Audience";
				mapper["notification"] = "Notification";
				mapper["message"] = "Message";
				mapper["sms_message"] = "Smsmessage";
				mapper["options"] = "Options";
			}
			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			// The includeState flag passed here is never read by the overload below.
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Only null is tested, not content. So once gxTpr_Audience has been read, an empty
		/// audience object is emitted here even though ShouldSerializegxTpr_Audience_Json would
		/// return false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtSendData_Platform != null )
			{
				AddObjectProperty("platform", gxTv_SdtSendData_Platform, false);
			}
			if ( gxTv_SdtSendData_Audience != null )
			{
				AddObjectProperty("audience", gxTv_SdtSendData_Audience, false);
			}
			if ( gxTv_SdtSendData_Notification != null )
			{
				AddObjectProperty("notification", gxTv_SdtSendData_Notification, false);
			}
			if ( gxTv_SdtSendData_Message != null )
			{
				AddObjectProperty("message", gxTv_SdtSendData_Message, false);
			}
			if ( gxTv_SdtSendData_Smsmessage != null )
			{
				AddObjectProperty("sms_message", gxTv_SdtSendData_Smsmessage, false);
			}
			if ( gxTv_SdtSendData_Options != null )
			{
				AddObjectProperty("options", gxTv_SdtSendData_Options, false);
			}
			return;
		}

		/// <summary>
		/// This is the XML-facing view of the platform list. Its getter creates the list without
		/// clearing the null flag, and its setter does not call SetDirty.
		/// </summary>
		[  System.Xml.Serialization.XmlArrayItem( ElementName =  "Item" , IsNullable=false)]
		[  System.Xml.Serialization.SoapElement( ElementName =  "Platform" )]
		[  System.Xml.Serialization.XmlArray( ElementName =  "Platform" )]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Platform_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSendData_Platform == null )
				{
					gxTv_SdtSendData_Platform = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				return gxTv_SdtSendData_Platform ;
			}
			set {
				gxTv_SdtSendData_Platform_N = false;
				gxTv_SdtSendData_Platform = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Platform
		{
			// Merely reading this property clears the null flag, because the caller may add items
			// to the returned list.
			get {
				if ( gxTv_SdtSendData_Platform == null )
				{
					gxTv_SdtSendData_Platform = new GeneXus.Utils.GxSimpleCollection<string>();
				}
				gxTv_SdtSendData_Platform_N = false;
				return gxTv_SdtSendData_Platform ;
			}
			set {
				gxTv_SdtSendData_Platform_N = false;
				gxTv_SdtSendData_Platform = value;
				// Records the change under "Platform", which is the same name JsonMap returns for
				// the "platform" key.
				SetDirty("Platform");
			}
		}

		/// <summary>
		/// Drops the reference, so the next getter call creates a fresh empty list.
		/// </summary>
		public void gxTv_SdtSendData_Platform_SetNull()
		{
			gxTv_SdtSendData_Platform_N = true;
			gxTv_SdtSendData_Platform = null;
		}

		public bool gxTv_SdtSendData_Platform_IsNull()
		{
			return (gxTv_SdtSendData_Platform==null) ;
		}

		/// <summary>
		/// An empty list counts as absent. A list with zero items is not serialized, while one item
		/// is enough to include it.
		/// </summary>
		public bool ShouldSerializegxTpr_Platform_GxSimpleCollection_Json()
		{
			return gxTv_SdtSendData_Platform!=null && gxTv_SdtSendData_Platform.Count > 0 ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName =  "Audience" )]
		[  System.Xml.Serialization.XmlElement( ElementName =  "Audience"   )]
		public SdtSendData_Audience gxTpr_Audience
		{
			// The child is built with this object's context, so it shares the same application
			// context.
			get {
				if ( gxTv_SdtSendData_Audience == null )
				{
					gxTv_SdtSendData_Audience = new SdtSendData_Audience(context);
				}
				gxTv_SdtSendData_Audience_N = false;
				return gxTv_SdtSendData_Audience ;
			}
			set {
				gxTv_SdtSendData_Audience_N = false;
				gxTv_SdtSendData_Audience = value;
				SetDirty("Audience");
			}
		}

		public void gxTv_SdtSendData_Audience_SetNull()
		{
			gxTv_SdtSendData_Audience_N = true;
			gxTv_SdtSendData_Audience = null;
		}

		public bool gxTv_SdtSendData_Audience_IsNull()
		{
			return (gxTv_SdtSendData_Audience==null) ;
		}

		/// <summary>
		/// Delegates to the child's own check. An audience that exists but has nothing to serialize
		/// returns false, so the REST wrapper omits it.
		/// </summary>
		public bool ShouldSerializegxTpr_Audience_Json()
		{
			return gxTv_SdtSendData_Audience!=null && gxTv_SdtSendData_Audience.ShouldSerializeSdtJson() ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName =  "Notification" )]
		[  System.Xml.Serialization.XmlElement( ElementName =  "Notification"   )]
		public SdtSendData_Notification gxTpr_Notification
		{
			get {
				if ( gxTv_SdtSendData_Notification == null )
				{
					gxTv_SdtSendData_Notification = new SdtSendData_Notification(context);
				}
				gxTv_SdtSendData_Notification_N = false;
				return gxTv_SdtSendData_Notification ;
			}
			set {
				gxTv_SdtSendData_Notification_N = false;
				gxTv_SdtSendData_Notification = value;
				SetDirty("Notification");
			}
		}

		public void gxTv_SdtSendData_Notification_SetNull()
		{
			gxTv_SdtSendData_Notification_N = true;
			gxTv_SdtSendData_Notification = null;
		}

		public bool gxTv_SdtSendData_Notification_IsNull()
		{
			return (gxTv_SdtSendData_Notification==null) ;
		}

		public bool ShouldSerializegxTpr_Notification_Json()
		{
			return gxTv_SdtSendData_Notification!=null && gxTv_SdtSendData_Notification.ShouldSerializeSdtJson() ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName =  "Message" )]
		[  System.Xml.Serialization.XmlElement( ElementName =  "Message"   )]
		public SdtSendData_Message gxTpr_Message
		{
			get {
				if ( gxTv_SdtSendData_Message == null )
				{
					gxTv_SdtSendData_Message = new SdtSendData_Message(context);
				}
				gxTv_SdtSendData_Message_N = false;
				return gxTv_SdtSendData_Message ;
			}
			set {
				gxTv_SdtSendData_Message_N = false;
				gxTv_SdtSendData_Message = value;
				SetDirty("Message");
			}
		}

		public void gxTv_SdtSendData_Message_SetNull()
		{
			gxTv_SdtSendData_Message_N = true;
			gxTv_SdtSendData_Message = null;
		}

		public bool gxTv_SdtSendData_Message_IsNull()
		{
			return (gxTv_SdtSendData_Message==null) ;
		}

		public bool ShouldSerializegxTpr_Message_Json()
		{
			return gxTv_SdtSendData_Message!=null && gxTv_SdtSendData_Message.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// The XML element is "SMSMessage", the JSON key is "sms_message", and SetDirty uses
		/// "Smsmessage". All three names refer to this one part.
		/// </summary>
		[  System.Xml.Serialization.XmlElement( ElementName =  "SMSMessage" )]
		[  System.Xml.Serialization.SoapElement( ElementName =  "SMSMessage" )]
		public SdtSendData_SMSMessage gxTpr_Smsmessage
		{
			get {
				if ( gxTv_SdtSendData_Smsmessage == null )
				{
					gxTv_SdtSendData_Smsmessage = new SdtSendData_SMSMessage(context);
				}
				gxTv_SdtSendData_Smsmessage_N = false;
				return gxTv_SdtSendData_Smsmessage ;
			}
			set {
				gxTv_SdtSendData_Smsmessage_N = false;
				gxTv_SdtSendData_Smsmessage = value;
				SetDirty("Smsmessage");
			}
		}

		public void gxTv_SdtSendData_Smsmessage_SetNull()
		{
			gxTv_SdtSendData_Smsmessage_N = true;
			gxTv_SdtSendData_Smsmessage = null;
		}

		public bool gxTv_SdtSendData_Smsmessage_IsNull()
		{
			return (gxTv_SdtSendData_Smsmessage==null) ;
		}

		public bool ShouldSerializegxTpr_Smsmessage_Json()
		{
			return gxTv_SdtSendData_Smsmessage!=null && gxTv_SdtSendData_Smsmessage.ShouldSerializeSdtJson() ;
		}

		[  System.Xml.Serialization.SoapElement( ElementName =  "Options" )]
		[  System.Xml.Serialization.XmlElement( ElementName =  "Options"   )]
		public SdtSendData_Options gxTpr_Options
		{
			get {
				if ( gxTv_SdtSendData_Options == null )
				{
					gxTv_SdtSendData_Options = new SdtSendData_Options(context);
				}
				gxTv_SdtSendData_Options_N = false;
				return gxTv_SdtSendData_Options ;
			}
			set {
				gxTv_SdtSendData_Options_N = false;
				gxTv_SdtSendData_Options = value;
				SetDirty("Options");
			}
		}

		public void gxTv_SdtSendData_Options_SetNull()
		{
			gxTv_SdtSendData_Options_N = true;
			gxTv_SdtSendData_Options = null;
		}

		public bool gxTv_SdtSendData_Options_IsNull()
		{
			return (gxTv_SdtSendData_Options==null) ;
		}

		public bool ShouldSerializegxTpr_Options_Json()
		{
			return gxTv_SdtSendData_Options!=null && gxTv_SdtSendData_Options.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// True when at least one of the six parts has content. A parent object calls this when it
		/// holds this object as a nested member.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ((ShouldSerializegxTpr_Platform_GxSimpleCollection_Json()||ShouldSerializegxTpr_Audience_Json()||ShouldSerializegxTpr_Notification_Json()||ShouldSerializegxTpr_Message_Json()||ShouldSerializegxTpr_Smsmessage_Json())||ShouldSerializegxTpr_Options_Json());
		}

		/// <summary>
		/// Sets only the null flags. The part references are left as they are, so any existing
		/// children survive.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSendData_Platform_N = true;
			gxTv_SdtSendData_Audience_N = true;
			gxTv_SdtSendData_Notification_N = true;
			gxTv_SdtSendData_Message_N = true;
			gxTv_SdtSendData_Smsmessage_N = true;
			gxTv_SdtSendData_Options_N = true;
			return  ;
		}
	}

	/// <summary>
	/// Exposes the payload's members with the lowercase JSON keys in a fixed order. Every member
	/// reads and writes the single wrapped sdt.
	/// </summary>
	[GeneXus.Utils.GxUnWrappedJson]
	[System.Runtime.Serialization.DataContract(Name="SendData", Namespace = "JPush")]
	public class SdtSendData_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtSendData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSendData_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing payload without copying it, so changes made through this wrapper alter
		/// psdt.
		/// </summary>
		public SdtSendData_RESTInterface( SdtSendData psdt ) : base(psdt)
		{
		}

		[System.Runtime.Serialization.DataMember(Name="platform" , Order=0, EmitDefaultValue=false)]
		public GeneXus.Utils.GxSimpleCollection<string> gxTpr_Platform
		{
			// Returns null for an empty or missing list, so EmitDefaultValue=false removes the
			// "platform" key. Reading through sdt.gxTpr_Platform also clears the payload's null
			// flag.
			get {
				if (sdt.ShouldSerializegxTpr_Platform_GxSimpleCollection_Json())
					 return sdt.gxTpr_Platform; 
				else
					 return null; 
			}
			set {
				sdt.gxTpr_Platform = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="audience" , Order=1, EmitDefaultValue=false)]
		public GeneXus.PushProvider.jpush.SdtSendData_Audience_RESTInterface gxTpr_Audience
		{
			// Each read builds a new wrapper around the same child instance, so edits made through
			// the returned wrapper reach sdt.
			get {
				if (sdt.ShouldSerializegxTpr_Audience_Json())
					 return new GeneXus.PushProvider.jpush.SdtSendData_Audience_RESTInterface(sdt.gxTpr_Audience); 
				else
					 return null; 
			}
			set {
				// Stores the payload held by the incoming wrapper, so the child becomes that very
				// instance.
				sdt.gxTpr_Audience = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="notification" , Order=2, EmitDefaultValue=false)]
		public GeneXus.PushProvider.jpush.SdtSendData_Notification_RESTInterface gxTpr_Notification
		{
			get {
				if (sdt.ShouldSerializegxTpr_Notification_Json())
					 return new GeneXus.PushProvider.jpush.SdtSendData_Notification_RESTInterface(sdt.gxTpr_Notification); 
				else
					 return null; 
			}
			set {
				// The setters here go through the payload's properties, so each one also clears
				// the null flag and marks the part dirty.
				sdt.gxTpr_Notification = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="message" , Order=3, EmitDefaultValue=false)]
		public GeneXus.PushProvider.jpush.SdtSendData_Message_RESTInterface gxTpr_Message
		{
			get {
				if (sdt.ShouldSerializegxTpr_Message_Json())
					 return new GeneXus.PushProvider.jpush.SdtSendData_Message_RESTInterface(sdt.gxTpr_Message); 
				else
					 return null; 
			}
			set {
				sdt.gxTpr_Message = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="sms_message" , Order=4, EmitDefaultValue=false)]
		public GeneXus.PushProvider.jpush.SdtSendData_SMSMessage_RESTInterface gxTpr_Smsmessage
		{
			get {
				if (sdt.ShouldSerializegxTpr_Smsmessage_Json())
					 return new GeneXus.PushProvider.jpush.SdtSendData_SMSMessage_RESTInterface(sdt.gxTpr_Smsmessage); 
				else
					 return null; 
			}
			set {
				sdt.gxTpr_Smsmessage = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="options" , Order=5, EmitDefaultValue=false)]
		public GeneXus.PushProvider.jpush.SdtSendData_Options_RESTInterface gxTpr_Options
		{
			get {
				if (sdt.ShouldSerializegxTpr_Options_Json())
					 return new GeneXus.PushProvider.jpush.SdtSendData_Options_RESTInterface(sdt.gxTpr_Options); 
				else
					 return null; 
			}
			set {
				sdt.gxTpr_Options = value.sdt;
			}
		}

		/// <summary>
		/// Typed view of the base Sdt. Getting it casts Sdt to SdtSendData, and setting it replaces
		/// the wrapped payload.
		/// </summary>
		public GeneXus.PushProvider.jpush.SdtSendData sdt
		{
			get { 
				return (GeneXus.PushProvider.jpush.SdtSendData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. This hook therefore supplies a
		/// payload before any member setter dereferences sdt. The payload is built with the
		/// parameterless constructor, so it has no context.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.PushProvider.jpush.SdtSendData() ;
			}
		}
	}
}
