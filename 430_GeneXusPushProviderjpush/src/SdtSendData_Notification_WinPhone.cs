/*
 * Defines the Windows Phone block of a JPush send-data notification: a data type holding alert,
 * title, open page and optional extras, plus a REST wrapper that forwards each member to one
 * wrapped instance. The wrapper's DataContract names are the JSON keys, including "_open_page".
 * The data type writes its own JSON, marks assignments with SetDirty, and creates extras lazily,
 * emitting it only when present.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.PushProvider.jpush {
	/// <summary>
	/// GxJsonName gives the key "winphone"; the contract name and namespace match the XmlType of
	/// the wrapped class.
	/// </summary>
	[DataContractAttribute(Name="SendData.Notification.WinPhone", Namespace="JPush")]
	[GxJsonName("winphone")]
	[GxUnWrappedJson]
	public class SdtSendData_Notification_WinPhone_RESTInterface : GxGenericCollectionItem<SdtSendData_Notification_WinPhone>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructors are skipped by DataContractSerializer, so checkSdt provides the wrapped
		/// object in that case.
		/// </summary>
		public SdtSendData_Notification_WinPhone_RESTInterface(): base()
		{
		}

		public SdtSendData_Notification_WinPhone_RESTInterface( SdtSendData_Notification_WinPhone psdt ): base(psdt)
		{
		}

		[DataMemberAttribute( Name = "alert", Order = 0 )]
		public  string gxTpr_Alert
		{
			get { 
				// Each string member passes through StringUtil.RTrim when read and is stored as
				// given when set.
				return StringUtil.RTrim( sdt.gxTpr_Alert);
			}

			set {
				sdt.gxTpr_Alert = value;
			}
		}

		[DataMemberAttribute( Name = "title", Order = 1 )]
		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title);
			}

			set {
				sdt.gxTpr_Title = value;
			}
		}

		/// <summary>
		/// The leading underscore is part of the JSON key. JsonMap translates it to "Openpage".
		/// </summary>
		[DataMemberAttribute( Name = "_open_page", Order = 2 )]
		public  string gxTpr_Openpage
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Openpage);
			}

			set {
				sdt.gxTpr_Openpage = value;
			}
		}

		[DataMemberAttribute( Name = "extras", Order = 3 , EmitDefaultValue=false)]
		public  SdtSendDataExtras_RESTInterface gxTpr_Extras
		{
			get { 
				// Tests the field through ShouldSerializegxTpr_Extras_Json because reading
				// sdt.gxTpr_Extras would create an empty extras object. A null result together
				// with EmitDefaultValue=false omits the key.
				if (sdt.ShouldSerializegxTpr_Extras_Json())
					return new SdtSendDataExtras_RESTInterface(sdt.gxTpr_Extras);
				else
					return null;
			}

			set {
				// value must be non-null, since its sdt is read.
				sdt.gxTpr_Extras = value.sdt;
			}
		}


		public SdtSendData_Notification_WinPhone sdt
		{
			get { 
				return (SdtSendData_Notification_WinPhone)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer assigns members, creating the wrapped object the setters
		/// write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSendData_Notification_WinPhone() ;
			}
		}
	}

	[XmlRoot(ElementName="SendData.Notification.WinPhone")]
	[XmlType(TypeName="SendData.Notification.WinPhone", Namespace="JPush")]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("winphone")]
	public class SdtSendData_Notification_WinPhone : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Sets the three strings to empty. Extras stays null and context is not assigned.
		/// </summary>
		public SdtSendData_Notification_WinPhone( )
		{
			gxTv_SdtSendData_Notification_WinPhone_Alert = "";
			gxTv_SdtSendData_Notification_WinPhone_Title = "";
			gxTv_SdtSendData_Notification_WinPhone_Openpage = "";
		}

		/// <summary>
		/// Keeps context for the extras object that gxTpr_Extras may create, then applies
		/// initialize.
		/// </summary>
		public SdtSendData_Notification_WinPhone(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapping
		/// <summary>
		/// Fills the static table on first use. "_open_page" maps to "Openpage", and any key not
		/// listed gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["alert"] = "Alert";
				mapper["title"] = "Title";
				mapper["_open_page"] = "Openpage";
				mapper["extras"] = "Extras";
			}
			return (string)mapper[value];
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			// includeState is unused by the overload, so both forms give the same JSON.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Alert, title and open page are always written, as empty strings when unset.
			AddObjectProperty("alert", gxTpr_Alert, false);


			AddObjectProperty("title", gxTpr_Title, false);


			AddObjectProperty("_open_page", gxTpr_Openpage, false);


			// Reads the field directly so serializing does not create extras; it appears only
			// after being assigned or read through the property.
			if ( gxTv_SdtSendData_Notification_WinPhone_Extras != null )
			{
				AddObjectProperty("extras", gxTv_SdtSendData_Notification_WinPhone_Extras, false);
			}
			return;
		}
		#endregion

		#region Properties
		[XmlElement(ElementName="Alert")]
		[SoapElement(ElementName="Alert")]
		public  string gxTpr_Alert
		{
			get {
				return gxTv_SdtSendData_Notification_WinPhone_Alert; 
			}
			set {
				gxTv_SdtSendData_Notification_WinPhone_Alert = value;
				SetDirty("Alert");
			}
		}

		[XmlElement(ElementName="Title")]
		[SoapElement(ElementName="Title")]
		public  string gxTpr_Title
		{
			get {
				return gxTv_SdtSendData_Notification_WinPhone_Title; 
			}
			set {
				gxTv_SdtSendData_Notification_WinPhone_Title = value;
				SetDirty("Title");
			}
		}

		[XmlElement(ElementName="OpenPage")]
		[SoapElement(ElementName="OpenPage")]
		public  string gxTpr_Openpage
		{
			get {
				return gxTv_SdtSendData_Notification_WinPhone_Openpage; 
			}
			set {
				gxTv_SdtSendData_Notification_WinPhone_Openpage = value;
				SetDirty("Openpage");
			}
		}

		[XmlElement(ElementName="Extras")]
		[SoapElement(ElementName="Extras")]
		public GeneXus.PushProvider.jpush.SdtSendDataExtras gxTpr_Extras
		{ 
			get {
				// The first read creates and keeps an extras object, after which it is included in
				// JSON even if empty.
				if ( gxTv_SdtSendData_Notification_WinPhone_Extras == null )
				{
					gxTv_SdtSendData_Notification_WinPhone_Extras = new GeneXus.PushProvider.jpush.SdtSendDataExtras(context);
				}
				return gxTv_SdtSendData_Notification_WinPhone_Extras;
			}
			set { 
				gxTv_SdtSendData_Notification_WinPhone_Extras = value;
				SetDirty("Extras");
			}
		}

		/// <summary>
		/// Sets the _N flag and clears the reference; IsNull below looks only at the reference.
		/// </summary>
		public void gxTv_SdtSendData_Notification_WinPhone_Extras_SetNull()
		{
			gxTv_SdtSendData_Notification_WinPhone_Extras_N = true;
			gxTv_SdtSendData_Notification_WinPhone_Extras = null;
		}

		public bool gxTv_SdtSendData_Notification_WinPhone_Extras_IsNull()
		{
			return gxTv_SdtSendData_Notification_WinPhone_Extras == null;
		}
		public bool ShouldSerializegxTpr_Extras_Json()
		{
			return gxTv_SdtSendData_Notification_WinPhone_Extras != null;
		}

		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		/// <summary>
		/// Same string defaults as the parameterless constructor, plus the extras null flag.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSendData_Notification_WinPhone_Alert = "";
			gxTv_SdtSendData_Notification_WinPhone_Title = "";
			gxTv_SdtSendData_Notification_WinPhone_Openpage = "";
			gxTv_SdtSendData_Notification_WinPhone_Extras_N=true;
			return  ;
		}



		#endregion

		#region Declaration
		/// <summary>
		/// Null until assigned or read through gxTpr_Extras. ToJSON and the REST wrapper test it
		/// directly.
		/// </summary>
		protected SdtSendDataExtras gxTv_SdtSendData_Notification_WinPhone_Extras=null ;

		protected string	gxTv_SdtSendData_Notification_WinPhone_Alert;
		protected string	gxTv_SdtSendData_Notification_WinPhone_Title;
		protected string	gxTv_SdtSendData_Notification_WinPhone_Openpage;
		protected bool		gxTv_SdtSendData_Notification_WinPhone_Extras_N;

		#endregion
	}
}
