/*
 * Defines the iOS block of a JPush send-data notification as a data type plus a REST wrapper that
 * forwards each member to one wrapped instance. Alert and extras are nested objects: each stays
 * null until it is assigned or first read through its property, and each is serialized only when
 * non-null. Sound, badge, category and the two flags are plain values that are always written.
 * JSON keys such as "content-available" are mapped back to property names through a static table
 * built on first use.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.PushProvider.jpush {
	/// <summary>
	/// GxJsonName gives the key "ios", while the contract name and namespace match the XmlType of
	/// the wrapped class.
	/// </summary>
	[DataContractAttribute(Name="SendData.Notification.IOS", Namespace="JPush")]
	[GxJsonName("ios")]
	[GxUnWrappedJson]
	public class SdtSendData_Notification_IOS_RESTInterface : GxGenericCollectionItem<SdtSendData_Notification_IOS>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The serializer skips constructors, so checkSdt supplies the wrapped object when
		/// deserializing.
		/// </summary>
		public SdtSendData_Notification_IOS_RESTInterface(): base()
		{
		}

		public SdtSendData_Notification_IOS_RESTInterface( SdtSendData_Notification_IOS psdt ): base(psdt)
		{
		}

		/// <summary>
		/// Alert here is a nested object rather than a string. EmitDefaultValue=false drops the key
		/// when the getter yields null.
		/// </summary>
		[DataMemberAttribute( Name = "alert", Order = 0 , EmitDefaultValue=false)]
		public  SdtIOSAlertKeys_RESTInterface gxTpr_Alert
		{
			get { 
				// Tests the field instead of reading sdt.gxTpr_Alert, whose getter would create an
				// empty alert object.
				if (sdt.ShouldSerializegxTpr_Alert_Json())
					return new SdtIOSAlertKeys_RESTInterface(sdt.gxTpr_Alert);
				else
					return null;

			}

			set {
				// value must be non-null, since its sdt is read here.
				sdt.gxTpr_Alert = value.sdt;
			}
		}

		[DataMemberAttribute( Name = "sound", Order = 1 )]
		public  string gxTpr_Sound
		{
			get { 
				// Sound passes through StringUtil.RTrim when read and is stored unchanged when
				// set.
				return StringUtil.RTrim( sdt.gxTpr_Sound);
			}

			set {
				sdt.gxTpr_Sound = value;
			}
		}

		[DataMemberAttribute( Name = "badge", Order = 2 )]
		public  short gxTpr_Badge
		{
			get { 
				return sdt.gxTpr_Badge;
			}

			set {
				sdt.gxTpr_Badge = value;
			}
		}

		/// <summary>
		/// The JSON key contains a hyphen, so the member name differs from it; JsonMap maps it back
		/// to "Contentavailable".
		/// </summary>
		[DataMemberAttribute( Name = "content-available", Order = 3 )]
		public  bool gxTpr_Contentavailable
		{
			get { 
				return sdt.gxTpr_Contentavailable;
			}

			set {
				sdt.gxTpr_Contentavailable = value;
			}
		}

		[DataMemberAttribute( Name = "mutable-content", Order = 4 )]
		public  bool gxTpr_Mutablecontent
		{
			get { 
				return sdt.gxTpr_Mutablecontent;
			}

			set {
				sdt.gxTpr_Mutablecontent = value;
			}
		}

		[DataMemberAttribute( Name = "category", Order = 5 )]
		public  string gxTpr_Category
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Category);
			}

			set {
				sdt.gxTpr_Category = value;
			}
		}

		[DataMemberAttribute( Name = "extras", Order = 6 , EmitDefaultValue=false)]
		public  SdtSendDataExtras_RESTInterface gxTpr_Extras
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Extras_Json())
					return new SdtSendDataExtras_RESTInterface(sdt.gxTpr_Extras);
				else
					return null;
			}

			set {
				sdt.gxTpr_Extras = value.sdt;
			}
		}


		/// <summary>
		/// Every forwarding member reaches the wrapped object through this cast of the base Sdt.
		/// </summary>
		public SdtSendData_Notification_IOS sdt
		{
			get { 
				return (SdtSendData_Notification_IOS)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization, so the setters never write into a
		/// null object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSendData_Notification_IOS() ;
			}
		}
	}

	[XmlRoot(ElementName="SendData.Notification.IOS")]
	[XmlType(TypeName="SendData.Notification.IOS", Namespace="JPush")]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("ios")]
	public class SdtSendData_Notification_IOS : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Gives empty strings for sound and category. Alert and extras stay null, the badge stays
		/// 0, the flags stay false, and context is not assigned.
		/// </summary>
		public SdtSendData_Notification_IOS( )
		{
			gxTv_SdtSendData_Notification_IOS_Sound = "";
			gxTv_SdtSendData_Notification_IOS_Category = "";
		}

		/// <summary>
		/// Stores context so the lazily created alert and extras objects receive it, then applies
		/// initialize.
		/// </summary>
		public SdtSendData_Notification_IOS(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapping
		/// <summary>
		/// Returns the property suffix for a JSON key, e.g. "mutable-content" gives
		/// "Mutablecontent", and returns null for a key that is not in the table.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["alert"] = "Alert";
				mapper["sound"] = "Sound";
				mapper["badge"] = "Badge";
				mapper["content-available"] = "Contentavailable";
				mapper["mutable-content"] = "Mutablecontent";
				mapper["category"] = "Category";
				mapper["extras"] = "Extras";
			}
			return (string)mapper[value];
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			// includeState is not read by the overload, so both calls give the same JSON.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Reads the field, not gxTpr_Alert, so serializing does not create an empty alert
			// object.
			if (gxTv_SdtSendData_Notification_IOS_Alert != null)
			{
				AddObjectProperty("alert", gxTv_SdtSendData_Notification_IOS_Alert, false);
			}
			// The scalar members are always emitted; an untouched instance writes badge 0 and both
			// flags false.
			AddObjectProperty("sound", gxTpr_Sound, false);


			AddObjectProperty("badge", gxTpr_Badge, false);


			AddObjectProperty("content-available", gxTpr_Contentavailable, false);


			AddObjectProperty("mutable-content", gxTpr_Mutablecontent, false);


			AddObjectProperty("category", gxTpr_Category, false);



			// As with alert, extras is written only after it was assigned or read through its
			// property.
			if (gxTv_SdtSendData_Notification_IOS_Extras != null)
			{
				AddObjectProperty("extras", gxTv_SdtSendData_Notification_IOS_Extras, false);
			}
			return;
		}
		#endregion

		#region Properties
		[XmlElement(ElementName="Alert")]
		[SoapElement(ElementName="Alert")]
		public GeneXus.PushProvider.jpush.SdtIOSAlertKeys gxTpr_Alert
		{ 
			get {
				// The first read creates and keeps an alert object. After that, ToJSON and the
				// REST wrapper include "alert" even if it is empty.
				if ( gxTv_SdtSendData_Notification_IOS_Alert == null )
				{
					gxTv_SdtSendData_Notification_IOS_Alert = new GeneXus.PushProvider.jpush.SdtIOSAlertKeys(context);
				}
				return gxTv_SdtSendData_Notification_IOS_Alert;
			}
			set { 
				gxTv_SdtSendData_Notification_IOS_Alert = value;
				SetDirty("Alert");
			}
		}

		/// <summary>
		/// Sets the _N flag and drops the reference, so the next read of gxTpr_Alert creates a
		/// fresh object.
		/// </summary>
		public void gxTv_SdtSendData_Notification_IOS_Alert_SetNull()
		{
			gxTv_SdtSendData_Notification_IOS_Alert_N = true;
			gxTv_SdtSendData_Notification_IOS_Alert = null;
		}

		/// <summary>
		/// Only the reference is checked; the _N flag plays no part.
		/// </summary>
		public bool gxTv_SdtSendData_Notification_IOS_Alert_IsNull()
		{
			return gxTv_SdtSendData_Notification_IOS_Alert == null;
		}
		public bool ShouldSerializegxTpr_Alert_Json()
		{
			return gxTv_SdtSendData_Notification_IOS_Alert != null;
		}

		[SoapElement(ElementName="Sound")]
		[XmlElement(ElementName="Sound")]
		public  string gxTpr_Sound
		{
			get {
				return gxTv_SdtSendData_Notification_IOS_Sound; 
			}
			set {
				gxTv_SdtSendData_Notification_IOS_Sound = value;
				SetDirty("Sound");
			}
		}

		[SoapElement(ElementName="Badge")]
		[XmlElement(ElementName="Badge")]
		public  short gxTpr_Badge
		{
			get {
				return gxTv_SdtSendData_Notification_IOS_Badge; 
			}
			set {
				gxTv_SdtSendData_Notification_IOS_Badge = value;
				SetDirty("Badge");
			}
		}

		/// <summary>
		/// XML uses "ContentAvailable", while SetDirty uses "Contentavailable" and JSON uses
		/// "content-available".
		/// </summary>
		[XmlElement(ElementName="ContentAvailable")]
		[SoapElement(ElementName="ContentAvailable")]
		public  bool gxTpr_Contentavailable
		{
			get {
				return gxTv_SdtSendData_Notification_IOS_Contentavailable; 
			}
			set {
				gxTv_SdtSendData_Notification_IOS_Contentavailable = value;
				SetDirty("Contentavailable");
			}
		}

		[XmlElement(ElementName="MutableContent")]
		[SoapElement(ElementName="MutableContent")]
		public  bool gxTpr_Mutablecontent
		{
			get {
				return gxTv_SdtSendData_Notification_IOS_Mutablecontent; 
			}
			set {
				gxTv_SdtSendData_Notification_IOS_Mutablecontent = value;
				SetDirty("Mutablecontent");
			}
		}

		[SoapElement(ElementName="Category")]
		[XmlElement(ElementName="Category")]
		public  string gxTpr_Category
		{
			get {
				return gxTv_SdtSendData_Notification_IOS_Category; 
			}
			set {
				gxTv_SdtSendData_Notification_IOS_Category = value;
				SetDirty("Category");
			}
		}

		[SoapElement(ElementName="Extras")]
		[XmlElement(ElementName="Extras")]
		public GeneXus.PushProvider.jpush.SdtSendDataExtras gxTpr_Extras
		{ 
			get {
				// Lazy creation, as for alert: reading this property is enough to make "extras"
				// appear in later output.
				if ( gxTv_SdtSendData_Notification_IOS_Extras == null )
				{
					gxTv_SdtSendData_Notification_IOS_Extras = new GeneXus.PushProvider.jpush.SdtSendDataExtras(context);
				}
				return gxTv_SdtSendData_Notification_IOS_Extras;
			}
			set { 
				gxTv_SdtSendData_Notification_IOS_Extras = value;
				SetDirty("Extras");
			}
		}

		public void gxTv_SdtSendData_Notification_IOS_Extras_SetNull()
		{
			gxTv_SdtSendData_Notification_IOS_Extras_N = true;
			gxTv_SdtSendData_Notification_IOS_Extras = null;
		}

		public bool gxTv_SdtSendData_Notification_IOS_Extras_IsNull()
		{
			return gxTv_SdtSendData_Notification_IOS_Extras == null;
		}
		public bool ShouldSerializegxTpr_Extras_Json()
		{
			return gxTv_SdtSendData_Notification_IOS_Extras != null;
		}

		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		/// <summary>
		/// Sets the null flags for alert and extras and gives the string fields empty values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSendData_Notification_IOS_Alert_N=true;
			gxTv_SdtSendData_Notification_IOS_Sound = "";
			gxTv_SdtSendData_Notification_IOS_Category = "";
			gxTv_SdtSendData_Notification_IOS_Extras_N=true;
			return  ;
		}



		#endregion

		#region Declaration
		/// <summary>
		/// Both nested references start null. ToJSON and the REST wrapper test them directly to
		/// decide whether to emit their keys.
		/// </summary>
		protected SdtIOSAlertKeys gxTv_SdtSendData_Notification_IOS_Alert=null ;
		protected SdtSendDataExtras gxTv_SdtSendData_Notification_IOS_Extras=null ;

		protected string	gxTv_SdtSendData_Notification_IOS_Sound;
		protected short		gxTv_SdtSendData_Notification_IOS_Badge;
		protected bool		gxTv_SdtSendData_Notification_IOS_Contentavailable;
		protected bool		gxTv_SdtSendData_Notification_IOS_Mutablecontent;
		protected string	gxTv_SdtSendData_Notification_IOS_Category;
		/// <summary>
		/// Set by initialize and the matching SetNull methods. The property setters leave these
		/// flags unchanged.
		/// </summary>
		protected bool		gxTv_SdtSendData_Notification_IOS_Alert_N;
		protected bool		gxTv_SdtSendData_Notification_IOS_Extras_N;

		#endregion
	}
}
