/*
 * Models one item of the data list: a decimal code, the strings dataId, msg, taskId and url, and
 * an optional collection of SdtQueryResponse_iData_iRes items under results. It maps that item to
 * XML, SOAP, GeneXus JSON and a REST data contract. The code is kept as a decimal, reached by XML
 * and SOAP through a string twin, and formatted separately by the REST wrapper. Results uses the
 * same on-demand creation and null flag as the parent's data list, and the RESTInterface class
 * forwards each member to the wrapped instance.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[XmlRoot(ElementName="QueryResponse.iData")]
	[XmlType(TypeName="QueryResponse.iData" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQueryResponse_iData : GxUserType
	{
		/// <summary>
		/// Leaves Code at zero, Results null and its null flag false, with the four strings empty;
		/// no context is set.
		/// </summary>
		public SdtQueryResponse_iData( )
		{
			/* Constructor for serialization */
			gxTv_SdtQueryResponse_iData_Dataid = "";

			gxTv_SdtQueryResponse_iData_Msg = "";

			gxTv_SdtQueryResponse_iData_Taskid = "";

			gxTv_SdtQueryResponse_iData_Url = "";

		}

		public SdtQueryResponse_iData(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Nothing in this class adds entries, so every lookup returns null.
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
		/// Writes code, dataId, msg, results, taskId and url in that order. Results is read from
		/// the field and written only when non-null, so no collection is created here, though an
		/// existing empty one is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
		
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("dataId", gxTpr_Dataid, false);


			AddObjectProperty("msg", gxTpr_Msg, false);
			if (gxTv_SdtQueryResponse_iData_Results!= null)
			{
				AddObjectProperty("results", gxTv_SdtQueryResponse_iData_Results, false);
			}

			AddObjectProperty("taskId", gxTpr_Taskid, false);


			AddObjectProperty("url", gxTpr_Url, false);
			return;
		}

		/// <summary>
		/// XML and SOAP element for code. A stored 200 reads as "200" under the invariant culture.
		/// A written string is parsed by NumberUtil.Val directly into the field, without SetDirty.
		/// </summary>
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public   string gxTpr_Code_double {
			get {
							return Convert.ToString(gxTv_SdtQueryResponse_iData_Code, CultureInfo.InvariantCulture) ;
						}
			set {
						gxTv_SdtQueryResponse_iData_Code = NumberUtil.Val( value);
					}
		}

		/// <summary>
		/// Typed view hidden from XML and SOAP so that code appears once; each set passes "Code" to
		/// SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]		
		public  decimal gxTpr_Code {
			get{
				return gxTv_SdtQueryResponse_iData_Code;
			}
			set{
				
						gxTv_SdtQueryResponse_iData_Code = value;
						SetDirty("Code");
					}
		}

		/// <summary>
		/// These strings are stored as given; SetDirty receives the property suffix, for example
		/// "Dataid" rather than the wire key "dataId".
		/// </summary>
		[SoapElement(ElementName="dataId" )]
		[XmlElement(ElementName="dataId"   )]
		public  string gxTpr_Dataid
		{
			get{
				return gxTv_SdtQueryResponse_iData_Dataid;
			}
			set{
				
						gxTv_SdtQueryResponse_iData_Dataid=value;
						SetDirty("Dataid");
					}
		}

		[SoapElement(ElementName="msg" )]
		[XmlElement(ElementName="msg"   )]
		public  string gxTpr_Msg
		{
			get{
				return gxTv_SdtQueryResponse_iData_Msg;
			}
			set{
				
						gxTv_SdtQueryResponse_iData_Msg=value;
						SetDirty("Msg");
					}
		}

		/// <summary>
		/// Every read creates the collection when missing, tagged with the context and the item
		/// type name "QueryResponse.iData.iRes", and calls SetDirty, so reading alone produces a
		/// non-null list. A set clears the null flag and accepts any reference, including null.
		/// </summary>
		[XmlArrayItem(ElementName="iRes", IsNullable=false )]
		[SoapElement(ElementName="results" )]
		[XmlArray(ElementName="results"  )]		
		public   GXBaseCollection<SdtQueryResponse_iData_iRes> gxTpr_Results
		{
			get { 
				if (gxTv_SdtQueryResponse_iData_Results == null)
				{
					gxTv_SdtQueryResponse_iData_Results = new GXBaseCollection<SdtQueryResponse_iData_iRes>( context, "QueryResponse.iData.iRes", "");
				}
				SetDirty("Results");
				return gxTv_SdtQueryResponse_iData_Results;
			}
			set {
				gxTv_SdtQueryResponse_iData_Results_N = false;
				gxTv_SdtQueryResponse_iData_Results = value;
				SetDirty("Results");
			}
		}

		/// <summary>
		/// Raises the flag and drops the list; a later read rebuilds an empty one without clearing
		/// the flag.
		/// </summary>
		public void gxTv_SdtQueryResponse_iData_Results_SetNull()
		{
			gxTv_SdtQueryResponse_iData_Results_N = true;
			gxTv_SdtQueryResponse_iData_Results = null;
		}

		/// <summary>
		/// Checks only the field; Results_N is not consulted, so after initialize the flag is true
		/// even though one read of gxTpr_Results makes this false.
		/// </summary>
		public bool gxTv_SdtQueryResponse_iData_Results_IsNull()
		{
			return (gxTv_SdtQueryResponse_iData_Results == null) ;
		}
		/// <summary>
		/// True only for an existing list with at least one item; zero items or null make the REST
		/// getter return null.
		/// </summary>
		public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
		{
			return gxTv_SdtQueryResponse_iData_Results!=null && (gxTv_SdtQueryResponse_iData_Results).Count>0;
		}

		[SoapElement(ElementName="taskId" )]
		[XmlElement(ElementName="taskId"   )]
		public  string gxTpr_Taskid
		{
			get{
				return gxTv_SdtQueryResponse_iData_Taskid;
			}
			set{
				
						gxTv_SdtQueryResponse_iData_Taskid=value;
						SetDirty("Taskid");
					}
		}

		[SoapElement(ElementName="url" )]
		[XmlElement(ElementName="url"   )]
		public  string gxTpr_Url
		{
			get{
				return gxTv_SdtQueryResponse_iData_Url;
			}
			set{
				
						gxTv_SdtQueryResponse_iData_Url=value;
						SetDirty("Url");
					}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
            return true;
		}



		/// <summary>
		/// Backed by a static field shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		 
		/// <summary>
		/// Raises the Results null flag and empties the strings, but keeps Code and any existing
		/// results reference unchanged.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryResponse_iData_Results_N=true;
			gxTv_SdtQueryResponse_iData_Dataid = "";
			gxTv_SdtQueryResponse_iData_Msg = "";
			gxTv_SdtQueryResponse_iData_Taskid = "";
			gxTv_SdtQueryResponse_iData_Url = "";
			return  ;
		}



		#region private
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Results starts null and is built on demand; Results_N is raised by initialize and
		/// SetNull and cleared by the setter.
		/// </summary>
		protected decimal gxTv_SdtQueryResponse_iData_Code ;
		protected string gxTv_SdtQueryResponse_iData_Dataid ;
		protected string gxTv_SdtQueryResponse_iData_Msg ;
		protected GXBaseCollection<SdtQueryResponse_iData_iRes> gxTv_SdtQueryResponse_iData_Results=null ;
		protected bool gxTv_SdtQueryResponse_iData_Results_N ;
		protected string gxTv_SdtQueryResponse_iData_Taskid ;
		protected string gxTv_SdtQueryResponse_iData_Url ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name=@"QueryResponse.iData", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtQueryResponse_iData_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryResponse_iData_RESTInterface( ) : base()
		{	
		}

		public SdtQueryResponse_iData_RESTInterface( SdtQueryResponse_iData psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// A read passes Code to StringUtil.Str with 10 and 5 and strips leading spaces. A write
		/// passes "." to NumberUtil.Val and goes through gxTpr_Code, so it calls SetDirty, unlike
		/// the XML twin.
		/// </summary>
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Code, 10, 5));
				}
			set { 
					sdt.gxTpr_Code = NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="dataId", Order=1)]
		public  string gxTpr_Dataid
		{
			get { 
					return sdt.gxTpr_Dataid;
				}
			set { 
					sdt.gxTpr_Dataid = value;
				}
		}

		[DataMember(Name="msg", Order=2)]
		public  string gxTpr_Msg
		{
			get { 
					return sdt.gxTpr_Msg;
				}
			set { 
					sdt.gxTpr_Msg = value;
				}
		}

		/// <summary>
		/// With EmitDefaultValue=false, the null return omits results when the list is empty. On
		/// write, reading sdt.gxTpr_Results creates the target list, and the incoming list passes
		/// it to LoadCollection.
		/// </summary>
		[DataMember(Name="results", Order=3, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtQueryResponse_iData_iRes_RESTInterface> gxTpr_Results
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtQueryResponse_iData_iRes_RESTInterface>(sdt.gxTpr_Results); 
				else
					return null;
					
				}
			set { 
					value.LoadCollection(sdt.gxTpr_Results);
				}
		}

		/// <summary>
		/// Orders 4 and 5 keep taskId and url after results; both pass through unchanged.
		/// </summary>
		[DataMember(Name="taskId", Order=4)]
		public  string gxTpr_Taskid
		{
			get { 
					return sdt.gxTpr_Taskid;
				}
			set { 
					sdt.gxTpr_Taskid = value;
				}
		}

		[DataMember(Name="url", Order=5)]
		public  string gxTpr_Url
		{
			get { 
					return sdt.gxTpr_Url;
				}
			set { 
					sdt.gxTpr_Url = value;
				}
		}


		public SdtQueryResponse_iData sdt
		{
			get { 
				return (SdtQueryResponse_iData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors are skipped during data contract deserialization, so without this the first
		/// setter would find sdt null; the new instance has no context and has not run initialize.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryResponse_iData() ;
			}
		}
	}
	#endregion
}
