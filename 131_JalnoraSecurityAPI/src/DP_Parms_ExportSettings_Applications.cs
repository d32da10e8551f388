/*
 * Wraps a list of application identifier strings as a serializable user type nested under the
 * export settings. Two properties share one lazily created field. One is shaped for XML and SOAP
 * as an AppId element with Item children, and the other is ignored by XML and used from code. Only
 * the second reports changes to SetDirty. The REST wrapper exposes that same list instance to
 * DataContract serialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName = "DP_Parms.ExportSettings.Applications")]
	[XmlType(TypeName = "DP_Parms.ExportSettings.Applications" , Namespace = "")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_Parms_ExportSettings_Applications : GxUserType
	{
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Null until a getter runs or a setter assigns it; both properties below share this field.
		/// </summary>
		protected GxSimpleCollection<String> gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = null;

		public SdtDP_Parms_ExportSettings_Applications()
		{
		}

		/// <summary>
		/// initialize does nothing here, so this constructor only stores the context, and the list
		/// stays null either way.
		/// </summary>
		public SdtDP_Parms_ExportSettings_Applications(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Passes the field, so a list that was never read is written as null rather than as an
			// empty list.
			AddObjectProperty("AppId", gxTv_SdtDP_Parms_ExportSettings_Applications_Appid, false);
		}

		[XmlArray(ElementName="AppId"   )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false)]
		[SoapElement(ElementName = "AppId" )]
		public GxSimpleCollection<String> gxTpr_Appid_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtDP_Parms_ExportSettings_Applications_Appid == null)
				{
					gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = new GxSimpleCollection<String>();
				}
				return gxTv_SdtDP_Parms_ExportSettings_Applications_Appid;
			}
			// Stores value as given, null included, and does not call SetDirty.
			set {
				if ( gxTv_SdtDP_Parms_ExportSettings_Applications_Appid == null)
				{
					gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = new GxSimpleCollection<String>();
				}
				gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<String> gxTpr_Appid
		{
			get {
				if ( gxTv_SdtDP_Parms_ExportSettings_Applications_Appid == null)
				{
					gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = new GxSimpleCollection<String>();
				}
				return gxTv_SdtDP_Parms_ExportSettings_Applications_Appid;
			}

			// Used by code and by the REST wrapper; this is the setter that records the change
			// through SetDirty.
			set {
				gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = value;
				SetDirty("Appid");
			}
		}

		public void gxTv_SdtDP_Parms_ExportSettings_Applications_Appid_SetNull()
		{
			gxTv_SdtDP_Parms_ExportSettings_Applications_Appid = null;
		}

		public bool gxTv_SdtDP_Parms_ExportSettings_Applications_Appid_IsNull()
		{
			return (gxTv_SdtDP_Parms_ExportSettings_Applications_Appid==null) ;
		}

		public void initialize( )
		{
			return  ;
		}

	}
	#region Rest interface

	[DataContract(Name = @"DP_Parms.ExportSettings.Applications", Namespace = "")]
	public class SdtDP_Parms_ExportSettings_Applications_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ExportSettings_Applications>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_ExportSettings_Applications_RESTInterface() : base()
		{
		}

		public SdtDP_Parms_ExportSettings_Applications_RESTInterface( SdtDP_Parms_ExportSettings_Applications psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name=@"AppId", Order=0)]
		public GxSimpleCollection<String> gxTpr_Appid
		{
			get {
				// Returns the wrapped object's own list and creates it if it is absent, so items
				// added through the wrapper land directly in sdt.
				return sdt.gxTpr_Appid;
			}

			set {
				sdt.gxTpr_Appid = value;
			}
		}


		public SdtDP_Parms_ExportSettings_Applications sdt
		{
			get { 
				return (SdtDP_Parms_ExportSettings_Applications)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Supplies an instance before DataContract deserialization writes AppId, since
			// constructors are not run then.
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_ExportSettings_Applications() ;
			}
		}
		#endregion
	}
	#endregion
}
