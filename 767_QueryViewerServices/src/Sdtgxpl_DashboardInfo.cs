/*
 * Carries a dashboard record, made of a numeric Id plus name, spec, integrated security level and
 * permission prefix strings, for XML/SOAP and JSON serialization. Each setter stores into a
 * protected field and calls SetDirty. Sdtgxpl_DashboardInfo_RESTInterface wraps an instance for
 * REST and exposes every member as a string. Text is right-trimmed on output, while the long Id is
 * formatted to text on read and parsed back on write. The wrapped object is reached through the
 * sdt property, and checkSdt supplies an empty one when deserialization starts so the setters have
 * a target.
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
	[XmlRoot(ElementName="gxpl_DashboardInfo")]
	[XmlType(TypeName="gxpl_DashboardInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DashboardInfo : GxUserType
	{
		public Sdtgxpl_DashboardInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_DashboardInfo_Name = "";
			gxTv_Sdtgxpl_DashboardInfo_Spec = "";
			gxTv_Sdtgxpl_DashboardInfo_Integratedsecuritylevel = "";
			gxTv_Sdtgxpl_DashboardInfo_Permissionprefix = "";
		}

		/// <summary>
		/// initialize clears the four strings but does not touch Id, which keeps the long default
		/// of 0.
		/// </summary>
		public Sdtgxpl_DashboardInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Lazily created and shared across instances. Nothing here fills it, so JsonMap yields
		/// null for any key.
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

		/// <summary>
		/// Id is added as a long here, whereas the REST wrapper exposes it as text. The names and
		/// order match the DataMember attributes below.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);



			AddObjectProperty("Name", gxTpr_Name, false);



			AddObjectProperty("Spec", gxTpr_Spec, false);



			AddObjectProperty("IntegratedSecurityLevel", gxTpr_Integratedsecuritylevel, false);



			AddObjectProperty("PermissionPrefix", gxTpr_Permissionprefix, false);

		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"  )]
		public long gxTpr_Id
		{
			get { 
				return gxTv_Sdtgxpl_DashboardInfo_Id; }
			set { 
				gxTv_Sdtgxpl_DashboardInfo_Id = value;
				SetDirty("Id");
			}
		}



		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"  )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_Sdtgxpl_DashboardInfo_Name; }
			set { 
				gxTv_Sdtgxpl_DashboardInfo_Name = value;
				SetDirty("Name");
			}
		}



		[SoapElement(ElementName="Spec" )]
		[XmlElement(ElementName="Spec"  )]
		public string gxTpr_Spec
		{
			get { 
				return gxTv_Sdtgxpl_DashboardInfo_Spec; }
			set { 
				gxTv_Sdtgxpl_DashboardInfo_Spec = value;
				SetDirty("Spec");
			}
		}



		[SoapElement(ElementName="IntegratedSecurityLevel" )]
		[XmlElement(ElementName="IntegratedSecurityLevel"  )]
		public string gxTpr_Integratedsecuritylevel
		{
			get { 
				return gxTv_Sdtgxpl_DashboardInfo_Integratedsecuritylevel; }
			set { 
				gxTv_Sdtgxpl_DashboardInfo_Integratedsecuritylevel = value;
				SetDirty("Integratedsecuritylevel");
			}
		}



		[SoapElement(ElementName="PermissionPrefix" )]
		[XmlElement(ElementName="PermissionPrefix"  )]
		public string gxTpr_Permissionprefix
		{
			get { 
				return gxTv_Sdtgxpl_DashboardInfo_Permissionprefix; }
			set { 
				gxTv_Sdtgxpl_DashboardInfo_Permissionprefix = value;
				SetDirty("Permissionprefix");
			}
		}



		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		#region Initialization

		public void initialize()
		{
			gxTv_Sdtgxpl_DashboardInfo_Name = "";
			gxTv_Sdtgxpl_DashboardInfo_Spec = "";
			gxTv_Sdtgxpl_DashboardInfo_Integratedsecuritylevel = "";
			gxTv_Sdtgxpl_DashboardInfo_Permissionprefix = "";
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// No constructor or initialize assigns this field, so a new object reports Id 0 until it
		/// is set.
		/// </summary>
		protected   long gxTv_Sdtgxpl_DashboardInfo_Id;

		protected   string gxTv_Sdtgxpl_DashboardInfo_Name;

		protected   string gxTv_Sdtgxpl_DashboardInfo_Spec;

		protected   string gxTv_Sdtgxpl_DashboardInfo_Integratedsecuritylevel;

		protected   string gxTv_Sdtgxpl_DashboardInfo_Permissionprefix;

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Static storage means all instances of this class share one type-info value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
        {
			get { return _typeProps; }
			set { _typeProps = value; }
        }



		#endregion










	}

	#region Rest interface
	[DataContract(Name=@"gxpl_DashboardInfo", Namespace="QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_DashboardInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DashboardInfo> , System.Web.SessionState.IRequiresSessionState
	{

		public Sdtgxpl_DashboardInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_DashboardInfo_RESTInterface( Sdtgxpl_DashboardInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Id" , Order=0 )]
		public String gxTpr_Id
		{
			get { 
				// Formats the Id as a 12-wide number with no decimals, and LTrim then strips any
				// leading blanks from that fixed-width text, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0)) ; 
			}
			set { 
				// Parses the text with '.' as the decimal separator, then the explicit conversion
				// to long drops any fraction, so "7.9" becomes 7. A value beyond the long range
				// makes the conversion throw OverflowException.
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Name" , Order=1 )]
		public String gxTpr_Name
		{
			get { 
				// Right-trimmed on read only. Incoming text reaches the wrapped object untrimmed.
				return StringUtil.RTrim( sdt.gxTpr_Name) ; 
			}
			set { 
				sdt.gxTpr_Name =  value;
			}
		}

		[DataMember(Name="Spec" , Order=2 )]
		public String gxTpr_Spec
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Spec) ; 
			}
			set { 
				sdt.gxTpr_Spec =  value;
			}
		}

		[DataMember(Name="IntegratedSecurityLevel" , Order=3 )]
		public String gxTpr_Integratedsecuritylevel
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Integratedsecuritylevel) ; 
			}
			set { 
				sdt.gxTpr_Integratedsecuritylevel =  value;
			}
		}

		[DataMember(Name="PermissionPrefix" , Order=4 )]
		public String gxTpr_Permissionprefix
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissionprefix) ; 
			}
			set { 
				sdt.gxTpr_Permissionprefix =  value;
			}
		}

		#endregion

		public Sdtgxpl_DashboardInfo sdt
		{
			get { 
				return (Sdtgxpl_DashboardInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member setters during DataContract deserialization, which skips
		/// constructors. It guarantees sdt is non-null before gxTpr_Id and the other setters write
		/// through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DashboardInfo() ;
			}
		}
	}
	#endregion
}
