/*
 * Models the iOS notification payload sent through JPush: an optional nested alert object, a badge
 * count, a sound, a content-available flag, a category and a thread id. JsonMap translates the
 * wire keys, some of them hyphenated, to property names, and ToJSON writes the same keys back,
 * leaving out the alert when none exists. SdtIOSPayLoad_RESTInterface wraps one instance for data
 * contract exchange, forwards every property to it, and wraps the alert in
 * SdtIOSAlertKeys_RESTInterface. Because the alert getter creates an empty alert on first read,
 * whether the alert appears in the output depends on whether anything has read it.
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
	 [XmlRootAttribute(ElementName="IOSPayLoad")]
	[XmlType(TypeName="IOSPayLoad" , Namespace="JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIOSPayLoad : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Stays null until the getter or setter supplies an alert. ToJSON and the REST view both
		/// treat null as "no alert".
		/// </summary>
		protected SdtIOSAlertKeys gxTv_SdtIOSPayLoad_Alert=null ;
		/// <summary>
		/// Set by initialize and SetNull. The null checks in this class look at the alert field
		/// itself, not at this flag.
		/// </summary>
		protected bool gxTv_SdtIOSPayLoad_Alert_N;
		protected short gxTv_SdtIOSPayLoad_Badge;
		protected String gxTv_SdtIOSPayLoad_Sound;
		protected short gxTv_SdtIOSPayLoad_Contentavailable;
		protected String gxTv_SdtIOSPayLoad_Category;
		protected String gxTv_SdtIOSPayLoad_Threadid;

		public SdtIOSPayLoad( )
		{
			gxTv_SdtIOSPayLoad_Sound = "";
			gxTv_SdtIOSPayLoad_Category = "";
			gxTv_SdtIOSPayLoad_Threadid = "";
		}

		public SdtIOSPayLoad(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		public override  string JsonMap(string value)
		{
			// Built once and then shared. For example, "content-available" maps to
			// "Contentavailable" and "thread-id" maps to "Threadid", while any key outside these
			// six returns null.
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["alert"] = "Alert";
				mapper["badge"] = "Badge";
				mapper["sound"] = "Sound";
				mapper["content-available"] = "Contentavailable";
				mapper["category"] = "Category";
				mapper["thread-id"] = "Threadid";
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Exporta un objeto en formato JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// Checks the field directly rather than calling gxTpr_Alert, which would create an
			// empty alert and so always emit it.
			if ( gxTv_SdtIOSPayLoad_Alert != null )
			{
				AddObjectProperty("alert", gxTv_SdtIOSPayLoad_Alert, false);
			}
			AddObjectProperty("badge", gxTpr_Badge, false);
			AddObjectProperty("sound", gxTpr_Sound, false);
			AddObjectProperty("content-available", gxTpr_Contentavailable, false);
			AddObjectProperty("category", gxTpr_Category, false);
			AddObjectProperty("thread-id", gxTpr_Threadid, false);
		}

		[SoapElement(ElementName="Alert" )]
		[XmlElement(ElementName="Alert"   )]
		public SdtIOSAlertKeys gxTpr_Alert
		{
			get {
				// Reading the property is enough to create an alert with this object's context.
				// From then on the alert counts as present for serialization.
				if ( gxTv_SdtIOSPayLoad_Alert == null )
				{
					gxTv_SdtIOSPayLoad_Alert = new SdtIOSAlertKeys(context);
				}
				return gxTv_SdtIOSPayLoad_Alert;
			}
			set {
				gxTv_SdtIOSPayLoad_Alert = value;
				SetDirty("Alert");
			}
		}

		/// <summary>
		/// Drops the alert and sets the null flag without marking anything dirty. A later read of
		/// gxTpr_Alert creates a fresh empty alert.
		/// </summary>
		public void gxTv_SdtIOSPayLoad_Alert_SetNull()
		{
			gxTv_SdtIOSPayLoad_Alert_N = true;
			gxTv_SdtIOSPayLoad_Alert = null;
		}

		public bool gxTv_SdtIOSPayLoad_Alert_IsNull()
		{
			return (gxTv_SdtIOSPayLoad_Alert==null) ;
		}
		/// <summary>
		/// The REST view calls this so that asking whether to emit the alert never creates one.
		/// </summary>
		public bool ShouldSerializegxTpr_Alert_Json()
		{
			return !(gxTv_SdtIOSPayLoad_Alert==null) ;
		}

		[SoapElement(ElementName="Badge" )]
		[XmlElement(ElementName="Badge"  )]
		public  short gxTpr_Badge
		{
			get { 
				return gxTv_SdtIOSPayLoad_Badge; 
			}
			set { 
				gxTv_SdtIOSPayLoad_Badge = value;
				SetDirty("Badge");
			}
		}
		[SoapElement(ElementName="Sound" )]
		[XmlElement(ElementName="Sound"  )]
		public  String gxTpr_Sound
		{
			get { 
				return gxTv_SdtIOSPayLoad_Sound; 
			}
			set { 
				gxTv_SdtIOSPayLoad_Sound = value;
				SetDirty("Sound");
			}
		}
		[SoapElement(ElementName="ContentAvailable" )]
		[XmlElement(ElementName="ContentAvailable"  )]
		public  short gxTpr_Contentavailable
		{
			get { 
				return gxTv_SdtIOSPayLoad_Contentavailable; 
			}
			set { 
				gxTv_SdtIOSPayLoad_Contentavailable = value;
				SetDirty("Contentavailable");
			}
		}
		[SoapElement(ElementName="Category" )]
		[XmlElement(ElementName="Category"  )]
		public  String gxTpr_Category
		{
			get { 
				return gxTv_SdtIOSPayLoad_Category; 
			}
			set { 
				gxTv_SdtIOSPayLoad_Category = value;
				SetDirty("Category");
			}
		}
		[SoapElement(ElementName="ThreadId" )]
		[XmlElement(ElementName="ThreadId"  )]
		public  String gxTpr_Threadid
		{
			get { 
				return gxTv_SdtIOSPayLoad_Threadid; 
			}
			set { 
				gxTv_SdtIOSPayLoad_Threadid = value;
				SetDirty("Threadid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		/// <summary>
		/// Sets the alert's null flag and empties the strings. The badge and content-available
		/// numbers keep their values, and the alert field itself is not cleared.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIOSPayLoad_Alert_N = true;
			gxTv_SdtIOSPayLoad_Sound = "";
			gxTv_SdtIOSPayLoad_Category = "";
			gxTv_SdtIOSPayLoad_Threadid = "";
			return  ;
		}



	}
	#region Rest interface
	[DataContract(Name="IOSPayLoad", Namespace="JPush")]
	[GxUnWrappedJson()]
	public class SdtIOSPayLoad_RESTInterface : GxGenericCollectionItem<SdtIOSPayLoad>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIOSPayLoad_RESTInterface( ) : base()
		{	
		}

		public SdtIOSPayLoad_RESTInterface( SdtIOSPayLoad psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		/// <summary>
		/// EmitDefaultValue=false lets a null result from the getter leave the key out of the
		/// output.
		/// </summary>
		[DataMember(Name="alert", Order=0, EmitDefaultValue=false)]
		public  SdtIOSAlertKeys_RESTInterface gxTpr_Alert
		{
			get { 
				// Checked before touching sdt.gxTpr_Alert, because that getter would create an
				// alert just by being read.
				if ( sdt.ShouldSerializegxTpr_Alert_Json())
					return new SdtIOSAlertKeys_RESTInterface(sdt.gxTpr_Alert) ;
				return null;
			}
			set { 
				 // Stores the wrapped alert object itself, so both views share the same instance.
				 sdt.gxTpr_Alert = value.sdt;
			}
		}

		[DataMember(Name="badge", Order=1)]
		public  short gxTpr_Badge
		{
			get { 
				return sdt.gxTpr_Badge ;
			}
			set { 
				sdt.gxTpr_Badge = value;
			}
		}

		[DataMember(Name="sound", Order=2)]
		public  String gxTpr_Sound
		{
			get { 
				// Trailing blanks are trimmed only on the way out.
				return StringUtil.RTrim( sdt.gxTpr_Sound);
			}
			set { 
				sdt.gxTpr_Sound = value;
			}
		}

		[DataMember(Name="content-available", Order=3)]
		public  short gxTpr_Contentavailable
		{
			get { 
				return sdt.gxTpr_Contentavailable ;
			}
			set { 
				sdt.gxTpr_Contentavailable = value;
			}
		}

		[DataMember(Name="category", Order=4)]
		public  String gxTpr_Category
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Category);
			}
			set { 
				sdt.gxTpr_Category = value;
			}
		}

		[DataMember(Name="thread-id", Order=5)]
		public  String gxTpr_Threadid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Threadid);
			}
			set { 
				sdt.gxTpr_Threadid = value;
			}
		}
		#endregion

		public SdtIOSPayLoad sdt
		{
			get { 
				return (SdtIOSPayLoad)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIOSPayLoad() ;
			}
		}
	}
	#endregion
}
