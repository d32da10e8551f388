/*
 * Models the notification part of a JPush send request: an alert string plus optional Android, iOS
 * and Windows Phone sub-objects. SdtSendData_Notification holds the values, creating each
 * sub-object on first access, and writes GeneXus JSON in ToJSON.
 * SdtSendData_Notification_RESTInterface wraps it for DataContract serialization. That wrapper
 * always emits the alert and wraps a sub-object only when the sub-object's own
 * ShouldSerializeSdtJson says it has content.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.PushProvider.jpush {
   /// <summary>
   /// REST view that forwards to the wrapped notification and creates a new platform wrapper on
   /// each read of a sub-object.
   /// </summary>
   [DataContract(Name = "SendData.Notification", Namespace = "JPush")]
   [GxUnWrappedJson]
   [GxJsonName("notification")]
   public class SdtSendData_Notification_RESTInterface : GxGenericCollectionItem<SdtSendData_Notification>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSendData_Notification_RESTInterface( ) : base()
      {	
      }

      public SdtSendData_Notification_RESTInterface( SdtSendData_Notification psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Has no EmitDefaultValue=false, so "alert" is always written, even as an empty string;
      /// trailing spaces are trimmed on read, e.g. "Hi  " becomes "Hi".
      /// </summary>
      [DataMember( Name = "alert" , Order = 0 )]
      #pragma warning disable 162
      public  string gxTpr_Alert
      {
         get {
			return StringUtil.RTrim( ((SdtSendData_Notification)sdt).gxTpr_Alert) ;
         }

         set {
            ((SdtSendData_Notification)sdt).gxTpr_Alert = value;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Gives null, and so no "android" member, when the sub-object is absent or reports nothing
      /// to serialize; otherwise a new wrapper is built around the current sub-object on every
      /// read.
      /// </summary>
      [DataMember( Name = "android" , Order = 1 , EmitDefaultValue=false)]
      public SdtSendData_Notification_Android_RESTInterface gxTpr_Android
      {
         get { 
            if ( ((SdtSendData_Notification)sdt).ShouldSerializegxTpr_Android_Json()) 
               return new SdtSendData_Notification_Android_RESTInterface(((SdtSendData_Notification)sdt).gxTpr_Android) ; 
            else 
               return null;
         } 

         // Stores the wrapped sdt of the given wrapper, so a non-null wrapper is expected; the
         // same holds for the ios and winphone setters.
         set { 
            ((SdtSendData_Notification)sdt).gxTpr_Android = value.sdt;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Same rule as android, using the iOS sub-object's own serialization test.
      /// </summary>
      [DataMember( Name = "ios" , Order = 2 , EmitDefaultValue=false)]
      public SdtSendData_Notification_IOS_RESTInterface gxTpr_Ios
      {
         get { 
            if ( ((SdtSendData_Notification)sdt).ShouldSerializegxTpr_Ios_Json()) 
               return new SdtSendData_Notification_IOS_RESTInterface(((SdtSendData_Notification)sdt).gxTpr_Ios) ; 
            else 
               return null;
         } 

         set { 
            ((SdtSendData_Notification)sdt).gxTpr_Ios = value.sdt;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Same rule as android, using the Windows Phone sub-object's own serialization test.
      /// </summary>
      [DataMember( Name = "winphone" , Order = 3 , EmitDefaultValue=false)]
      public SdtSendData_Notification_WinPhone_RESTInterface gxTpr_Winphone
      {
         get { 
            if ( ((SdtSendData_Notification)sdt).ShouldSerializegxTpr_Winphone_Json()) 
               return new SdtSendData_Notification_WinPhone_RESTInterface(((SdtSendData_Notification)sdt).gxTpr_Winphone) ; 
            else 
               return null;
         } 

         set { 
            ((SdtSendData_Notification)sdt).gxTpr_Winphone = value.sdt;
         }
      }
      #pragma warning restore 162
      

      public SdtSendData_Notification sdt
      {
         get { 
            return (SdtSendData_Notification)Sdt;
         } 

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Deserialization skips constructors, so a blank notification is attached before alert or
      /// platform members are assigned, unless one is already present.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSendData_Notification() ;
         }
      }
   }

	[XmlRoot(ElementName="SendData.Notification")]
	[XmlType(TypeName =  "SendData.Notification" , Namespace = "JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("notification")]
	public class SdtSendData_Notification : GxUserType
	{
		/// <summary>
		/// Starts the alert as "" so the REST getter and ToJSON never see a null alert, but leaves
		/// the platform _N flags false.
		/// </summary>
		public SdtSendData_Notification( )
		{
			/* Constructor for serialization */
			gxTv_SdtSendData_Notification_Alert = "";
		}

		public SdtSendData_Notification(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Maps a JSON member name to its property suffix, e.g. "ios" gives "Ios"; the Hashtable
		/// indexer returns null for a name not in the table.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["alert"] = "Alert";
				mapper["android"] = "Android";
				mapper["ios"] = "Ios";
				mapper["winphone"] = "Winphone";
			}

			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always adds the untrimmed alert. A platform sub-object is added whenever it exists, even
		/// one that reports nothing to serialize, unlike the REST wrapper.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("alert", gxTpr_Alert, false);

			if ( gxTv_SdtSendData_Notification_Android != null )
			{
				AddObjectProperty("android", gxTv_SdtSendData_Notification_Android, false);
			}

			if ( gxTv_SdtSendData_Notification_Ios != null )
			{
				AddObjectProperty("ios", gxTv_SdtSendData_Notification_Ios, false);
			}

			if ( gxTv_SdtSendData_Notification_Winphone != null )
			{
				AddObjectProperty("winphone", gxTv_SdtSendData_Notification_Winphone, false);
			}
			return;
		}

		[  XmlElement( ElementName = "Alert" )]
		[  SoapElement( ElementName = "Alert" )]
		public string gxTpr_Alert
		{
			get {
				return gxTv_SdtSendData_Notification_Alert;
			}

			set {
				gxTv_SdtSendData_Notification_Alert = value;
				SetDirty("Alert");
			}

		}

		/// <summary>
		/// Reading creates an Android sub-object bound to this object's context and clears the _N
		/// flag, so even a read-only access makes ToJSON write "android".
		/// </summary>
		[  XmlElement( ElementName = "Android" )]
		[  SoapElement( ElementName = "Android" )]
		public SdtSendData_Notification_Android gxTpr_Android
		{
			get {
				if ( gxTv_SdtSendData_Notification_Android == null )
				{
					gxTv_SdtSendData_Notification_Android = new SdtSendData_Notification_Android(context);
				}
				gxTv_SdtSendData_Notification_Android_N = false;
				return gxTv_SdtSendData_Notification_Android;
			}
			set {
				gxTv_SdtSendData_Notification_Android_N = false;
				gxTv_SdtSendData_Notification_Android = value;
				SetDirty("Android");
			}
		}
		/// <summary>
		/// Drops the sub-object and sets the _N flag; the next getter call builds a new one.
		/// </summary>
		public void gxTv_SdtSendData_Notification_Android_SetNull()
		{
			gxTv_SdtSendData_Notification_Android_N = true;
			gxTv_SdtSendData_Notification_Android = null;
		}
		public bool gxTv_SdtSendData_Notification_Android_IsNull()
		{
			return gxTv_SdtSendData_Notification_Android == null;
		}
		/// <summary>
		/// Needs both an existing sub-object and content in it as judged by its own
		/// ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Android_Json()
		{
			return gxTv_SdtSendData_Notification_Android != null && gxTv_SdtSendData_Notification_Android.ShouldSerializeSdtJson();
		}
		/// <summary>
		/// Same on-demand creation and flag handling as Android, under the XML element "IOS".
		/// </summary>
		[  XmlElement( ElementName = "IOS" )]
		[  SoapElement( ElementName = "IOS" )]
		public SdtSendData_Notification_IOS gxTpr_Ios
		{
			get {
				if ( gxTv_SdtSendData_Notification_Ios == null )
				{
					gxTv_SdtSendData_Notification_Ios = new SdtSendData_Notification_IOS(context);
				}
				gxTv_SdtSendData_Notification_Ios_N = false;
				return gxTv_SdtSendData_Notification_Ios;
			}
			set {
				gxTv_SdtSendData_Notification_Ios_N = false;
				gxTv_SdtSendData_Notification_Ios = value;
				SetDirty("Ios");
			}
		}
		public void gxTv_SdtSendData_Notification_Ios_SetNull()
		{
			gxTv_SdtSendData_Notification_Ios_N = true;
			gxTv_SdtSendData_Notification_Ios = null;
		}
		public bool gxTv_SdtSendData_Notification_Ios_IsNull()
		{
			return gxTv_SdtSendData_Notification_Ios == null;
		}
		public bool ShouldSerializegxTpr_Ios_Json()
		{
			return gxTv_SdtSendData_Notification_Ios != null && gxTv_SdtSendData_Notification_Ios.ShouldSerializeSdtJson();
		}
		/// <summary>
		/// Same on-demand creation and flag handling as Android, under the XML element "WinPhone".
		/// </summary>
		[  XmlElement( ElementName = "WinPhone" )]
		[  SoapElement( ElementName = "WinPhone" )]
		public SdtSendData_Notification_WinPhone gxTpr_Winphone
		{
			get {
				if ( gxTv_SdtSendData_Notification_Winphone == null )
				{
					gxTv_SdtSendData_Notification_Winphone = new SdtSendData_Notification_WinPhone(context);
				}
				gxTv_SdtSendData_Notification_Winphone_N = false;
				return gxTv_SdtSendData_Notification_Winphone;
			}
			set {
				gxTv_SdtSendData_Notification_Winphone_N = false;
				gxTv_SdtSendData_Notification_Winphone = value;
				SetDirty("Winphone");
			}
		}
		public void gxTv_SdtSendData_Notification_Winphone_SetNull()
		{
			gxTv_SdtSendData_Notification_Winphone_N = true;
			gxTv_SdtSendData_Notification_Winphone = null;
		}
		public bool gxTv_SdtSendData_Notification_Winphone_IsNull()
		{
			return gxTv_SdtSendData_Notification_Winphone == null;
		}
		public bool ShouldSerializegxTpr_Winphone_Json()
		{
			return gxTv_SdtSendData_Notification_Winphone != null && gxTv_SdtSendData_Notification_Winphone.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Always true, because the alert member is always present in the output.
		/// </summary>
		override public bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Resets the alert to "" and marks all three platform sub-objects as null without creating
		/// them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSendData_Notification_Alert = "";
			gxTv_SdtSendData_Notification_Android_N = true;
			gxTv_SdtSendData_Notification_Ios_N = true;
			gxTv_SdtSendData_Notification_Winphone_N = true;
			return  ;
		}

		protected bool gxTv_SdtSendData_Notification_Android_N;
		protected bool gxTv_SdtSendData_Notification_Ios_N;
		protected bool gxTv_SdtSendData_Notification_Winphone_N;
		protected string gxTv_SdtSendData_Notification_Alert;
		protected SdtSendData_Notification_Android gxTv_SdtSendData_Notification_Android=null ;
		protected SdtSendData_Notification_IOS gxTv_SdtSendData_Notification_Ios=null ;
		protected SdtSendData_Notification_WinPhone gxTv_SdtSendData_Notification_Winphone=null ;
	}

}
