/*
 * Models a response with six strings (Code, Message, Recommend, RequestId, HostId, msg) and an
 * optional collection of SdtQueryResponse_iData items under data. It maps that response to XML,
 * SOAP, GeneXus JSON and a REST data contract. The collection is created on the first read of
 * gxTpr_Data and has its own null flag; ToJSON and the REST wrapper each decide in their own way
 * whether to emit it. The RESTInterface class forwards each member to the wrapped object and
 * exposes the items as SdtQueryResponse_iData_RESTInterface wrappers.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName="QueryResponse")]
	[XmlType(TypeName="QueryResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQueryResponse : GxUserType
	{
		/// <summary>
		/// Empties all six strings but leaves Data null, its null flag false and the context unset;
		/// only the context constructor runs initialize.
		/// </summary>
		public SdtQueryResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtQueryResponse_Code = "";

			gxTv_SdtQueryResponse_Message = "";

			gxTv_SdtQueryResponse_Recommend = "";

			gxTv_SdtQueryResponse_Requestid = "";

			gxTv_SdtQueryResponse_Hostid = "";

			gxTv_SdtQueryResponse_Msg = "";

		}

		public SdtQueryResponse(IGxContext context)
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
		/// Reads data from the field rather than the property, so building JSON never creates a
		/// collection. A collection that exists but is empty is still written, whereas the REST
		/// getter drops it. Key case matches the wire: Code, Message, Recommend, RequestId and
		/// HostId are capitalised; data and msg are not.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtQueryResponse_Data!= null)
			{
				AddObjectProperty("data", gxTv_SdtQueryResponse_Data, false);
			}

			AddObjectProperty("Code", gxTpr_Code, false);


			AddObjectProperty("Message", gxTpr_Message, false);


			AddObjectProperty("Recommend", gxTpr_Recommend, false);


			AddObjectProperty("RequestId", gxTpr_Requestid, false);


			AddObjectProperty("HostId", gxTpr_Hostid, false);


			AddObjectProperty("msg", gxTpr_Msg, false);
			return;
		}

		/// <summary>
		/// Every read creates the collection when it is missing, tagged with the context and the
		/// item type name "QueryResponse.iData", and calls SetDirty. A read-only access therefore
		/// still leaves a non-null, possibly empty collection. A set clears the null flag and takes
		/// the given reference, including null.
		/// </summary>
		[XmlArrayItem(ElementName="iData", IsNullable=false )]
		[SoapElement(ElementName="data" )]
		[XmlArray(ElementName="data"  )]		
		public   GXBaseCollection<SdtQueryResponse_iData> gxTpr_Data
		{
			get { 
				if (gxTv_SdtQueryResponse_Data == null)
				{
					gxTv_SdtQueryResponse_Data = new GXBaseCollection<SdtQueryResponse_iData>( context, "QueryResponse.iData", "");
				}
				SetDirty("Data");
				return gxTv_SdtQueryResponse_Data;
			}
			set {
				gxTv_SdtQueryResponse_Data_N = false;
				gxTv_SdtQueryResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Raises the flag and drops the reference; a later read of gxTpr_Data builds a new empty
		/// collection without clearing the flag.
		/// </summary>
		public void gxTv_SdtQueryResponse_Data_SetNull()
		{
			gxTv_SdtQueryResponse_Data_N = true;
			gxTv_SdtQueryResponse_Data = null;
		}

		/// <summary>
		/// Tests only the field and never consults Data_N, so the two can differ. For example,
		/// after initialize the flag is true, yet one read of gxTpr_Data makes this return false.
		/// </summary>
		public bool gxTv_SdtQueryResponse_Data_IsNull()
		{
			return (gxTv_SdtQueryResponse_Data == null) ;
		}
		/// <summary>
		/// True only for an existing collection with at least one item; with zero items or null,
		/// the REST getter returns null and data is left out.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_GxSimpleCollection_Json()
		{
			return gxTv_SdtQueryResponse_Data!=null && (gxTv_SdtQueryResponse_Data).Count>0;
		}

		/// <summary>
		/// The string properties store values as given, with no trimming or null check. SetDirty
		/// receives the property suffix (for example "Requestid"), not the wire key "RequestId".
		/// </summary>
		[SoapElement(ElementName="Code" )]
		[XmlElement(ElementName="Code"   )]
		public  string gxTpr_Code
		{
			get{
				return gxTv_SdtQueryResponse_Code;
			}
			set{
				
						gxTv_SdtQueryResponse_Code=value;
						SetDirty("Code");
					}
		}

		[SoapElement(ElementName="Message" )]
		[XmlElement(ElementName="Message"   )]
		public  string gxTpr_Message
		{
			get{
				return gxTv_SdtQueryResponse_Message;
			}
			set{
				
						gxTv_SdtQueryResponse_Message=value;
						SetDirty("Message");
					}
		}

		[SoapElement(ElementName="Recommend" )]
		[XmlElement(ElementName="Recommend"   )]
		public  string gxTpr_Recommend
		{
			get{
				return gxTv_SdtQueryResponse_Recommend;
			}
			set{
				
						gxTv_SdtQueryResponse_Recommend=value;
						SetDirty("Recommend");
					}
		}

		[SoapElement(ElementName="RequestId" )]
		[XmlElement(ElementName="RequestId"   )]
		public  string gxTpr_Requestid
		{
			get{
				return gxTv_SdtQueryResponse_Requestid;
			}
			set{
				
						gxTv_SdtQueryResponse_Requestid=value;
						SetDirty("Requestid");
					}
		}

		[SoapElement(ElementName="HostId" )]
		[XmlElement(ElementName="HostId"   )]
		public  string gxTpr_Hostid
		{
			get{
				return gxTv_SdtQueryResponse_Hostid;
			}
			set{
				
						gxTv_SdtQueryResponse_Hostid=value;
						SetDirty("Hostid");
					}
		}

		[SoapElement(ElementName="msg" )]
		[XmlElement(ElementName="msg"   )]
		public  string gxTpr_Msg
		{
			get{
				return gxTv_SdtQueryResponse_Msg;
			}
			set{
				
						gxTv_SdtQueryResponse_Msg=value;
						SetDirty("Msg");
					}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
            return true;
		}



		/// <summary>
		/// Backed by a static field, so the value is shared by every SdtQueryResponse.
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
		/// Raises the Data null flag and empties the strings but leaves any existing collection
		/// reference in place, so on a used object the flag can be true while items remain.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryResponse_Data_N=true;
			gxTv_SdtQueryResponse_Code = "";
			gxTv_SdtQueryResponse_Message = "";
			gxTv_SdtQueryResponse_Recommend = "";
			gxTv_SdtQueryResponse_Requestid = "";
			gxTv_SdtQueryResponse_Hostid = "";
			gxTv_SdtQueryResponse_Msg = "";
			return  ;
		}



		#region private
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Data starts null and is built on demand. Data_N is the explicit null marker: initialize
		/// and SetNull raise it, and the setter clears it.
		/// </summary>
		protected GXBaseCollection<SdtQueryResponse_iData> gxTv_SdtQueryResponse_Data=null ;
		protected bool gxTv_SdtQueryResponse_Data_N ;
		protected string gxTv_SdtQueryResponse_Code ;
		protected string gxTv_SdtQueryResponse_Message ;
		protected string gxTv_SdtQueryResponse_Recommend ;
		protected string gxTv_SdtQueryResponse_Requestid ;
		protected string gxTv_SdtQueryResponse_Hostid ;
		protected string gxTv_SdtQueryResponse_Msg ;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Forwards every member to sdt, so it keeps no state of its own.
	/// </summary>
	[DataContract(Name=@"QueryResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtQueryResponse_RESTInterface : GxGenericCollectionItem<SdtQueryResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryResponse_RESTInterface( ) : base()
		{	
		}

		public SdtQueryResponse_RESTInterface( SdtQueryResponse psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The null return, together with EmitDefaultValue=false, leaves data out when there are no
		/// items. On write, reading sdt.gxTpr_Data first creates the target collection if needed,
		/// and the incoming list then passes that collection to LoadCollection; checkSdt has
		/// already made sdt non-null by that point.
		/// </summary>
		[DataMember(Name="data", Order=0, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtQueryResponse_iData_RESTInterface> gxTpr_Data
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Data_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtQueryResponse_iData_RESTInterface>(sdt.gxTpr_Data); 
				else
					return null;
					
				}
			set { 
					value.LoadCollection(sdt.gxTpr_Data);
				}
		}

		/// <summary>
		/// Orders 1 to 6 place the string members after data, each passed through unchanged.
		/// </summary>
		[DataMember(Name="Code", Order=1)]
		public  string gxTpr_Code
		{
			get { 
					return sdt.gxTpr_Code;
				}
			set { 
					sdt.gxTpr_Code = value;
				}
		}

		[DataMember(Name="Message", Order=2)]
		public  string gxTpr_Message
		{
			get { 
					return sdt.gxTpr_Message;
				}
			set { 
					sdt.gxTpr_Message = value;
				}
		}

		[DataMember(Name="Recommend", Order=3)]
		public  string gxTpr_Recommend
		{
			get { 
					return sdt.gxTpr_Recommend;
				}
			set { 
					sdt.gxTpr_Recommend = value;
				}
		}

		[DataMember(Name="RequestId", Order=4)]
		public  string gxTpr_Requestid
		{
			get { 
					return sdt.gxTpr_Requestid;
				}
			set { 
					sdt.gxTpr_Requestid = value;
				}
		}

		[DataMember(Name="HostId", Order=5)]
		public  string gxTpr_Hostid
		{
			get { 
					return sdt.gxTpr_Hostid;
				}
			set { 
					sdt.gxTpr_Hostid = value;
				}
		}

		[DataMember(Name="msg", Order=6)]
		public  string gxTpr_Msg
		{
			get { 
					return sdt.gxTpr_Msg;
				}
			set { 
					sdt.gxTpr_Msg = value;
				}
		}


		public SdtQueryResponse sdt
		{
			get { 
				return (SdtQueryResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization skips constructors, so this gives the member setters a
		/// target; without it the first setter, gxTpr_Data included, would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryResponse() ;
			}
		}
	}
	#endregion
}
