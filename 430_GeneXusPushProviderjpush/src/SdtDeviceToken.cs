/*
 * Holds one device registration record for the JPush push provider: a token, a device id, a
 * numeric device type, and a notification platform name and id. It exposes the record three ways:
 * as XML and SOAP elements through the attributed properties, as JSON through ToJSON, and as a
 * data contract through SdtDeviceToken_RESTInterface. The REST wrapper stores no values of its
 * own. Each of its properties reads and writes the wrapped SdtDeviceToken, so a change made
 * through either class is seen by both. Every setter, including those reached through the wrapper,
 * marks its field dirty by name.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.XML;
namespace GeneXus.PushProvider.jpush{
	 [XmlRootAttribute(ElementName="DeviceToken")]
	[XmlType(TypeName="DeviceToken" , Namespace="JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDeviceToken : GxUserType
	{
		/// <summary>
		/// A key table shared by all instances and built on the first call to JsonMap. In this type
		/// no entries are ever added to it.
		/// </summary>
		private static Hashtable mapper;
		protected String gxTv_SdtDeviceToken_Devicetoken;
		protected String gxTv_SdtDeviceToken_Deviceid;
		protected short gxTv_SdtDeviceToken_Devicetype;
		protected String gxTv_SdtDeviceToken_Notificationplatform;
		protected String gxTv_SdtDeviceToken_Notificationplatformid;

		/// <summary>
		/// Leaves the context unset. The four strings start empty and the device type starts at 0.
		/// </summary>
		public SdtDeviceToken( )
		{
			gxTv_SdtDeviceToken_Devicetoken = "";
			gxTv_SdtDeviceToken_Deviceid = "";
			gxTv_SdtDeviceToken_Notificationplatform = "";
			gxTv_SdtDeviceToken_Notificationplatformid = "";
		}

		/// <summary>
		/// Stores the context before calling initialize, which resets the four strings to empty.
		/// </summary>
		public SdtDeviceToken(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		/// <summary>
		/// Looks up a JSON key in the shared table. Because the table stays empty, every key yields
		/// null, for example "DeviceId".
		/// </summary>
		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON()
		{
			// The parameterless form always passes true for includeState.
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// The includeState flag is not read. All five values are always written, under the
			// same capitalised names the REST contract uses.
			AddObjectProperty("DeviceToken", gxTpr_Devicetoken, false);
			AddObjectProperty("DeviceId", gxTpr_Deviceid, false);
			AddObjectProperty("DeviceType", gxTpr_Devicetype, false);
			AddObjectProperty("NotificationPlatform", gxTpr_Notificationplatform, false);
			AddObjectProperty("NotificationPlatformId", gxTpr_Notificationplatformid, false);
		}

		[SoapElement(ElementName="DeviceToken" )]
		[XmlElement(ElementName="DeviceToken"  )]
		public  String gxTpr_Devicetoken
		{
			get { 
				return gxTv_SdtDeviceToken_Devicetoken; 
			}
			set { 
				gxTv_SdtDeviceToken_Devicetoken = value;
				SetDirty("Devicetoken");
			}
		}
		[SoapElement(ElementName="DeviceId" )]
		[XmlElement(ElementName="DeviceId"  )]
		public  String gxTpr_Deviceid
		{
			get { 
				return gxTv_SdtDeviceToken_Deviceid; 
			}
			set { 
				gxTv_SdtDeviceToken_Deviceid = value;
				SetDirty("Deviceid");
			}
		}
		[SoapElement(ElementName="DeviceType" )]
		[XmlElement(ElementName="DeviceType"  )]
		public  short gxTpr_Devicetype
		{
			get { 
				return gxTv_SdtDeviceToken_Devicetype; 
			}
			set { 
				gxTv_SdtDeviceToken_Devicetype = value;
				SetDirty("Devicetype");
			}
		}
		[SoapElement(ElementName="NotificationPlatform" )]
		[XmlElement(ElementName="NotificationPlatform"  )]
		public  String gxTpr_Notificationplatform
		{
			get { 
				return gxTv_SdtDeviceToken_Notificationplatform; 
			}
			set { 
				gxTv_SdtDeviceToken_Notificationplatform = value;
				SetDirty("Notificationplatform");
			}
		}
		[SoapElement(ElementName="NotificationPlatformId" )]
		[XmlElement(ElementName="NotificationPlatformId"  )]
		public  String gxTpr_Notificationplatformid
		{
			get { 
				return gxTv_SdtDeviceToken_Notificationplatformid; 
			}
			set { 
				gxTv_SdtDeviceToken_Notificationplatformid = value;
				SetDirty("Notificationplatformid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		/// <summary>
		/// Resets only the string fields, so the device type keeps whatever value it had.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDeviceToken_Devicetoken = "";
			gxTv_SdtDeviceToken_Deviceid = "";
			gxTv_SdtDeviceToken_Notificationplatform = "";
			gxTv_SdtDeviceToken_Notificationplatformid = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// A data contract view that uses the same element names as the XML view, for REST exchange.
	/// </summary>
	[DataContract(Name="DeviceToken", Namespace="JPush")]
	[GxUnWrappedJson()]
	public class SdtDeviceToken_RESTInterface : GxGenericCollectionItem<SdtDeviceToken>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDeviceToken_RESTInterface( ) : base()
		{	
		}

		public SdtDeviceToken_RESTInterface( SdtDeviceToken psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name="DeviceToken", Order=0)]
		public  String gxTpr_Devicetoken
		{
			get { 
				// Getters strip trailing blanks, so "abc  " is returned as "abc". Setters store
				// the incoming value unchanged, so the wrapped object keeps any trailing blanks.
				return StringUtil.RTrim( sdt.gxTpr_Devicetoken);
			}
			set { 
				sdt.gxTpr_Devicetoken = value;
			}
		}

		[DataMember(Name="DeviceId", Order=1)]
		public  String gxTpr_Deviceid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Deviceid);
			}
			set { 
				sdt.gxTpr_Deviceid = value;
			}
		}

		[DataMember(Name="DeviceType", Order=2)]
		public  short gxTpr_Devicetype
		{
			get { 
				return sdt.gxTpr_Devicetype ;
			}
			set { 
				sdt.gxTpr_Devicetype = value;
			}
		}

		[DataMember(Name="NotificationPlatform", Order=3)]
		public  String gxTpr_Notificationplatform
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Notificationplatform);
			}
			set { 
				sdt.gxTpr_Notificationplatform = value;
			}
		}

		[DataMember(Name="NotificationPlatformId", Order=4)]
		public  String gxTpr_Notificationplatformid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Notificationplatformid);
			}
			set { 
				sdt.gxTpr_Notificationplatformid = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt slot. Every REST property goes through it.
		/// </summary>
		public SdtDeviceToken sdt
		{
			get { 
				return (SdtDeviceToken)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills members. That serializer does not call
		/// constructors, so without this step the first setter would find no wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDeviceToken() ;
			}
		}
	}
	#endregion
}
