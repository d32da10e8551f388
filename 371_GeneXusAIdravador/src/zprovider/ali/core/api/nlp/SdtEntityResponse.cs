/*
 * Holds the entity result as a GeneXus collection of SdtEntityResponse_dataItem records plus five
 * status strings, and converts it between objects, XML/SOAP, GeneXus JSON and a DataContract REST
 * form. The collection is created on first read with this object's context and the item type name
 * "EntityResponse.dataItem", the same name the item class declares as its XML root. ToJSON writes
 * "data" once the collection exists, while the REST wrapper also drops it when it has no items.
 * For REST, the getter wraps the collection in item wrappers, and the setter passes the SDT's own
 * collection to the incoming wrapper's LoadCollection.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Service;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp{
	/// <summary>
	/// Data type for the entity result, with a list of found items plus the service's status
	/// fields. XML names and the "DravaDor" namespace set the wire format, so renaming them breaks
	/// existing payloads.
	/// </summary>
	[XmlRoot(ElementName="EntityResponse")]
	[XmlType(TypeName="EntityResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEntityResponse : GxUserType
	{
		/// <summary>
		/// Leaves the strings empty but sets no context and keeps the Data null flag false; a
		/// collection built later then receives no context.
		/// </summary>
		public SdtEntityResponse( )
		{
			gxTv_SdtEntityResponse_Recommend = "";
			gxTv_SdtEntityResponse_Message = "";
			gxTv_SdtEntityResponse_Requestid = "";
			gxTv_SdtEntityResponse_Hostid = "";
			gxTv_SdtEntityResponse_Code = "";
		}

		/// <summary>
		/// Stores the context for the collection built on first read, then initialize marks Data
		/// null and empties the strings.
		/// </summary>
		public SdtEntityResponse (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, created on first call and never filled here, so JsonMap returns null for every
		/// name.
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

		public override void ToJSON(bool includeState)
		{
			// Reads the field so serializing does not create an empty collection; an existing
			// empty one is still written here, whereas the REST wrapper would omit it.
			if ((gxTv_SdtEntityResponse_Data != null))
			{
				AddObjectProperty("data", gxTv_SdtEntityResponse_Data, false);
			}
			AddObjectProperty("Recommend", gxTpr_Recommend, false);
			AddObjectProperty("Message", gxTpr_Message, false);
			AddObjectProperty("RequestId", gxTpr_Requestid, false);
			AddObjectProperty("HostId", gxTpr_Hostid, false);
			AddObjectProperty("Code", gxTpr_Code, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML writes each record as a "dataItem" element inside "data". The getter creates the
		/// collection when absent and marks Data dirty on every read, but leaves the null flag
		/// untouched; only the setter clears it.
		/// </summary>
		[  SoapElement( ElementName = "data" )]
		[  XmlArray( ElementName = "data"  )]
		[  XmlArrayItem( ElementName = "dataItem" , IsNullable=false )]
		public GXBaseCollection<SdtEntityResponse_dataItem> gxTpr_Data
		{
			get { 
				if ( gxTv_SdtEntityResponse_Data == null )
				{
					// The item type name is the XmlRoot name of SdtEntityResponse_dataItem.
					gxTv_SdtEntityResponse_Data = new GXBaseCollection<SdtEntityResponse_dataItem>( context, "EntityResponse.dataItem", "");
				}
				SetDirty("Data") ;
				return gxTv_SdtEntityResponse_Data ;
			}
			set { 
				gxTv_SdtEntityResponse_Data_N = false;
				gxTv_SdtEntityResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Clears flag and reference; the next read of gxTpr_Data builds a new empty collection.
		/// </summary>
		public void gxTv_SdtEntityResponse_Data_SetNull()
		{
			gxTv_SdtEntityResponse_Data_N = true;
			gxTv_SdtEntityResponse_Data = null;
		}

		/// <summary>
		/// Tests the reference only, so after a getter has built an empty collection this is false
		/// even though the flag may still be true.
		/// </summary>
		public bool gxTv_SdtEntityResponse_Data_IsNull()
		{
			return (gxTv_SdtEntityResponse_Data==null) ;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one record; the REST getter uses
		/// it to return null instead.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_GxSimpleCollection_Json()
		{
			return (gxTv_SdtEntityResponse_Data != null && gxTv_SdtEntityResponse_Data.Count > 0) ;

		}
		[SoapElement(ElementName="Recommend")]
		[XmlElement(ElementName="Recommend")]
		public string gxTpr_Recommend
		{
			get { 
				return gxTv_SdtEntityResponse_Recommend ;
			}
			set { 
				gxTv_SdtEntityResponse_Recommend = value;
				SetDirty("Recommend");
			}
		}

		[SoapElement(ElementName="Message")]
		[XmlElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtEntityResponse_Message ;
			}
			set { 
				gxTv_SdtEntityResponse_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="RequestId")]
		[XmlElement(ElementName="RequestId")]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtEntityResponse_Requestid ;
			}
			set { 
				gxTv_SdtEntityResponse_Requestid = value;
				SetDirty("Requestid");
			}
		}

		[SoapElement(ElementName="HostId")]
		[XmlElement(ElementName="HostId")]
		public string gxTpr_Hostid
		{
			get { 
				return gxTv_SdtEntityResponse_Hostid ;
			}
			set { 
				gxTv_SdtEntityResponse_Hostid = value;
				SetDirty("Hostid");
			}
		}

		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtEntityResponse_Code ;
			}
			set { 
				gxTv_SdtEntityResponse_Code = value;
				SetDirty("Code");
			}
		}
		#endregion

		/// <summary>
		/// Always true, whatever the fields hold.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		
		}

		#region Static variables
		/// <summary>
		/// Static, so TypeInfo shares one value among all instances.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion

		#region Domain Variables 

		protected bool gxTv_SdtEntityResponse_Data_N;
		protected string gxTv_SdtEntityResponse_Recommend;
		protected string gxTv_SdtEntityResponse_Message;
		protected string gxTv_SdtEntityResponse_Requestid;
		protected string gxTv_SdtEntityResponse_Hostid;
		protected string gxTv_SdtEntityResponse_Code;
		protected GXBaseCollection<SdtEntityResponse_dataItem> gxTv_SdtEntityResponse_Data = null ;
		#endregion
		#region GeneXus Initialize
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		public void initialize( )
		{
			// Data starts flagged null and unset, so ToJSON leaves out "data" until a read or
			// assignment supplies a collection.
			gxTv_SdtEntityResponse_Data_N = true;
			gxTv_SdtEntityResponse_Recommend = "";
			gxTv_SdtEntityResponse_Message = "";
			gxTv_SdtEntityResponse_Requestid = "";
			gxTv_SdtEntityResponse_Hostid = "";
			gxTv_SdtEntityResponse_Code = "";
		}
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of the same object; Order fixes member order from 0 to 5, and the names repeat the
	/// XML and JSON names.
	/// </summary>
	[DataContract(Name=@"EntityResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtEntityResponse_RESTInterface : GxGenericCollectionItem<SdtEntityResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEntityResponse_RESTInterface() : base()
		{
		}

		public SdtEntityResponse_RESTInterface(SdtEntityResponse psdt) : base(psdt)
		{
		}		
		

		#region Rest Properties
		[DataMember(Name=@"data", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtEntityResponse_dataItem_RESTInterface> gxTpr_Data
		{
			get { 
				// Each read wraps the SDT collection in a new GxGenericCollection of item
				// wrappers. With 0 records it returns null, and EmitDefaultValue=false then leaves
				// "data" out.
				if (sdt.ShouldSerializegxTpr_Data_GxSimpleCollection_Json()) return new GxGenericCollection<SdtEntityResponse_dataItem_RESTInterface>(sdt.gxTpr_Data); else return null;
			}
			set { 
				 // Passes the SDT's collection, fetched through gxTpr_Data so it exists, to the
				 // incoming wrapper's LoadCollection instead of replacing the reference; a null
				 // value throws here.
				 value.LoadCollection(sdt.gxTpr_Data);
			}
		}
        		
		[DataMember(Name=@"Recommend", Order=1)]
		public  string gxTpr_Recommend
		{
			get { 
				return sdt.gxTpr_Recommend;
			}
			set { 
				sdt.gxTpr_Recommend = value;
			}
		}
        		
		[DataMember(Name=@"Message", Order=2)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}
        		
		[DataMember(Name=@"RequestId", Order=3)]
		public  string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;
			}
			set { 
				sdt.gxTpr_Requestid = value;
			}
		}
        		
		[DataMember(Name=@"HostId", Order=4)]
		public  string gxTpr_Hostid
		{
			get { 
				return sdt.gxTpr_Hostid;
			}
			set { 
				sdt.gxTpr_Hostid = value;
			}
		}
        		
		[DataMember(Name=@"Code", Order=5)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}
		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base Sdt reference held by the generic wrapper.
		/// </summary>
		public SdtEntityResponse sdt
		{
			get { 
				return (SdtEntityResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt may be null here; an empty SDT
		/// without context is created before member setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtEntityResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
