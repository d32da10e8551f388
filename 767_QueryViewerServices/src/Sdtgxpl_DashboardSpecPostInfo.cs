/*
 * Carries an application namespace, an object name and a numeric Alt_ObjectId, serialized for
 * XML/SOAP and JSON from the same gxTpr_ properties. Each setter stores the value and then records
 * the change with SetDirty. Sdtgxpl_DashboardSpecPostInfo_RESTInterface exposes the two strings as
 * right-trimmed text and the long as text in both directions. It works on the instance held
 * through sdt, which checkSdt creates if deserialization starts without one.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// Serialization Utility
	/// </summary>
	[XmlRoot(ElementName="gxpl_DashboardSpecPostInfo")]
	[XmlType(TypeName="gxpl_DashboardSpecPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DashboardSpecPostInfo : GxUserType
	{
		public Sdtgxpl_DashboardSpecPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = "";
		}

		/// <summary>
		/// Keeps the context, then initialize empties both strings. Alt_objectid is left at its
		/// default of 0.
		/// </summary>
		public Sdtgxpl_DashboardSpecPostInfo(IGxContext context)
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
		/// Writes the three values in the same order as the REST Order values 0 to 2. The long is
		/// passed as a number, not as text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);



			AddObjectProperty("ObjectName", gxTpr_Objectname, false);



			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);

		}
		#endregion

		#region Properties


		[SoapElement(ElementName="ApplicationNamespace" )]
		[XmlElement(ElementName="ApplicationNamespace"  )]
		public string gxTpr_Applicationnamespace
		{
			get { 
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace; }
			set { 
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}



		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName"  )]
		public string gxTpr_Objectname
		{
			get { 
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname; }
			set { 
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}



		[SoapElement(ElementName="Alt_ObjectId" )]
		[XmlElement(ElementName="Alt_ObjectId"  )]
		public long gxTpr_Alt_objectid
		{
			// SetDirty receives "Alt_objectid", the property spelling, rather than the
			// "Alt_ObjectId" element name.
			get { 
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid; }
			set { 
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}



		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		#region Initialization

		/// <summary>
		/// Resets only the string fields. The numeric field is not reassigned, so calling this on a
		/// used object leaves any earlier Alt_objectid in place.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected   string gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace;

		protected   string gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname;

		/// <summary>
		/// Starts at 0, the long default, on every new instance.
		/// </summary>
		protected   long gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid;

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
        {
			get { return _typeProps; }
			set { _typeProps = value; }
        }



		#endregion










	}

	#region Rest interface
	[DataContract(Name=@"gxpl_DashboardSpecPostInfo", Namespace="QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_DashboardSpecPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DashboardSpecPostInfo> , System.Web.SessionState.IRequiresSessionState
	{

		public Sdtgxpl_DashboardSpecPostInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_DashboardSpecPostInfo_RESTInterface( Sdtgxpl_DashboardSpecPostInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ApplicationNamespace" , Order=0 )]
		public String gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ; 
			}
			set { 
				sdt.gxTpr_Applicationnamespace =  value;
			}
		}

		[DataMember(Name="ObjectName" , Order=1 )]
		public String gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname) ; 
			}
			set { 
				sdt.gxTpr_Objectname =  value;
			}
		}

		[DataMember(Name="Alt_ObjectId" , Order=2 )]
		public String gxTpr_Alt_objectid
		{
			get { 
				// Fixed-width formatting (12 digits, 0 decimals) followed by LTrim, so an id of
				// 1005 becomes "1005".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ; 
			}
			set { 
				// Text is parsed with '.' as the decimal point and converted to long, which
				// discards any fraction. An out-of-range number throws OverflowException in the
				// conversion.
				sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
			}
		}

		#endregion

		public Sdtgxpl_DashboardSpecPostInfo sdt
		{
			get { 
				return (Sdtgxpl_DashboardSpecPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization bypasses the wrapper's constructors, so this hook creates the wrapped
		/// instance before any DataMember setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DashboardSpecPostInfo() ;
			}
		}
	}
	#endregion
}
