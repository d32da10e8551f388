/*
 * Holds the central-word result as a list of strings in "data" plus five status strings, and moves
 * it between objects, XML/SOAP, GeneXus JSON and a DataContract REST form. Values go in through
 * the gxTpr_ properties, and each setter marks its field dirty. They come out through ToJSON or
 * through the wrapper class at the end. The Data list has two facing properties: one for XML that
 * only creates the list, and one for code that also clears the null flag and marks it dirty. The
 * REST wrapper holds no data of its own: every member reads and writes the wrapped object, and it
 * drops an empty or absent list from its output.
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
	[XmlRoot(ElementName="CentralWordResponse")]
	[XmlType(TypeName="CentralWordResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCentralWordResponse : GxUserType
	{
		/// <summary>
		/// Leaves the strings empty but, unlike the context constructor, sets no context and keeps
		/// the Data null flag at its default false; the list itself stays null until a getter first
		/// reads it.
		/// </summary>
		public SdtCentralWordResponse( )
		{
			gxTv_SdtCentralWordResponse_Message = "";
			gxTv_SdtCentralWordResponse_Recommend = "";
			gxTv_SdtCentralWordResponse_Requestid = "";
			gxTv_SdtCentralWordResponse_Hostid = "";
			gxTv_SdtCentralWordResponse_Code = "";
		}

		/// <summary>
		/// Keeps the context for members built later, then calls initialize, which marks Data as
		/// null and empties the strings.
		/// </summary>
		public SdtCentralWordResponse (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so all instances share it; it is created on first call and never given entries
		/// here, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// A Hashtable yields null for a missing key, so the cast gives null rather than
			// throwing.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// includeState has no effect in the overload below, so both forms emit the same
			// properties.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Reads the field, not a getter, so serializing never creates an empty list or marks
			// it dirty; an unset list is left out, while the five strings are always written,
			// empty ones included.
			if ((gxTv_SdtCentralWordResponse_Data != null))
			{
				AddObjectProperty("data", gxTv_SdtCentralWordResponse_Data, false);
			}
			AddObjectProperty("Message", gxTpr_Message, false);
			AddObjectProperty("Recommend", gxTpr_Recommend, false);
			AddObjectProperty("RequestId", gxTpr_Requestid, false);
			AddObjectProperty("HostId", gxTpr_Hostid, false);
			AddObjectProperty("Code", gxTpr_Code, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML and SOAP path for the list: each string is written as an "Item" element inside
		/// "data". The getter builds an empty list when none exists but leaves the null flag and
		/// dirty state alone.
		/// </summary>
		[SoapElement( ElementName = "data" )]
		[XmlArray( ElementName = "data"  )]
		[XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Data_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtCentralWordResponse_Data == null )
				{
					gxTv_SdtCentralWordResponse_Data = new GxSimpleCollection<string>();
				}
				return gxTv_SdtCentralWordResponse_Data ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Data_N = false;
				gxTv_SdtCentralWordResponse_Data = value;
			}
		}

		/// <summary>
		/// Code-facing path, hidden from XML: every read, not only every write, clears the null
		/// flag and marks Data dirty, so a list changed in place through the returned reference is
		/// already recorded.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Data
		{
			get {
				if ( gxTv_SdtCentralWordResponse_Data == null )
				{
					gxTv_SdtCentralWordResponse_Data = new GxSimpleCollection<string>();
				}
				gxTv_SdtCentralWordResponse_Data_N = false;
				SetDirty("Data") ;
				return gxTv_SdtCentralWordResponse_Data ;
			}
			set {
				gxTv_SdtCentralWordResponse_Data_N = false;
				gxTv_SdtCentralWordResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Clears both the flag and the list; a later read through either Data property builds a
		/// fresh empty list.
		/// </summary>
		public void gxTv_SdtCentralWordResponse_Data_SetNull()
		{
			gxTv_SdtCentralWordResponse_Data_N = true;
			gxTv_SdtCentralWordResponse_Data = null;
		}

		/// <summary>
		/// Tests only the list reference, not the flag, so it is false once any getter has built an
		/// empty list.
		/// </summary>
		public bool gxTv_SdtCentralWordResponse_Data_IsNull()
		{
			return (gxTv_SdtCentralWordResponse_Data==null) ;
		}
		/// <summary>
		/// True only for a list with at least one item; the REST wrapper uses it to turn an empty
		/// list into null.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_GxSimpleCollection_Json()
		{
			return (gxTv_SdtCentralWordResponse_Data != null && gxTv_SdtCentralWordResponse_Data.Count > 0) ;

		}
		[SoapElement(ElementName="Message")]
		[XmlElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtCentralWordResponse_Message ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="Recommend")]
		[XmlElement(ElementName="Recommend")]
		public string gxTpr_Recommend
		{
			get { 
				return gxTv_SdtCentralWordResponse_Recommend ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Recommend = value;
				SetDirty("Recommend");
			}
		}

		[SoapElement(ElementName="RequestId")]
		[XmlElement(ElementName="RequestId")]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtCentralWordResponse_Requestid ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Requestid = value;
				// The dirty key "Requestid" follows the property name, not the wire name
				// "RequestId"; "Hostid" below differs from "HostId" the same way.
				SetDirty("Requestid");
			}
		}

		[SoapElement(ElementName="HostId")]
		[XmlElement(ElementName="HostId")]
		public string gxTpr_Hostid
		{
			get { 
				return gxTv_SdtCentralWordResponse_Hostid ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Hostid = value;
				SetDirty("Hostid");
			}
		}

		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtCentralWordResponse_Code ;
			}
			set { 
				gxTv_SdtCentralWordResponse_Code = value;
				SetDirty("Code");
			}
		}
		#endregion

		/// <summary>
		/// Always reports that the object has content to serialize, whatever its fields hold.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		
		}

		#region Static variables
		/// <summary>
		/// Static, so one value is shared by all instances through TypeInfo; setting it through one
		/// instance changes it for all.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion

		#region Domain Variables 

		protected bool gxTv_SdtCentralWordResponse_Data_N;
		protected string gxTv_SdtCentralWordResponse_Message;
		protected string gxTv_SdtCentralWordResponse_Recommend;
		protected string gxTv_SdtCentralWordResponse_Requestid;
		protected string gxTv_SdtCentralWordResponse_Hostid;
		protected string gxTv_SdtCentralWordResponse_Code;
		protected GxSimpleCollection<string> gxTv_SdtCentralWordResponse_Data = null ;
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
			// Starts Data as null, so the IsNull check is true and ToJSON skips "data" until a
			// getter or setter supplies a list.
			gxTv_SdtCentralWordResponse_Data_N = true;
			gxTv_SdtCentralWordResponse_Message = "";
			gxTv_SdtCentralWordResponse_Recommend = "";
			gxTv_SdtCentralWordResponse_Requestid = "";
			gxTv_SdtCentralWordResponse_Hostid = "";
			gxTv_SdtCentralWordResponse_Code = "";
		}
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of the same object for REST; Order fixes member order from 0 to 5, and the
	/// names repeat the XML and JSON names above.
	/// </summary>
	[DataContract(Name=@"CentralWordResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtCentralWordResponse_RESTInterface : GxGenericCollectionItem<SdtCentralWordResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCentralWordResponse_RESTInterface() : base()
		{
		}

		public SdtCentralWordResponse_RESTInterface(SdtCentralWordResponse psdt) : base(psdt)
		{
		}		
		

		#region Rest Properties
		[DataMember(Name=@"data", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Data
		{
			get { 
				// An absent or empty list is returned as null, and EmitDefaultValue=false then
				// omits "data". For example, a list with 0 items gives no "data" member, while one
				// with 2 items gives both strings. Reading a non-empty list also marks it dirty
				// through gxTpr_Data.
				if (sdt.ShouldSerializegxTpr_Data_GxSimpleCollection_Json()) return sdt.gxTpr_Data; else return null;
			}
			set { 
				// Replaces the wrapped list and marks it dirty through the code-facing setter.
				sdt.gxTpr_Data = value;
			}
		}
        		
		[DataMember(Name=@"Message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}
        		
		[DataMember(Name=@"Recommend", Order=2)]
		public  string gxTpr_Recommend
		{
			get { 
				return sdt.gxTpr_Recommend;
			}
			set { 
				sdt.gxTpr_Recommend = value;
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
		public SdtCentralWordResponse sdt
		{
			get { 
				return (SdtCentralWordResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer builds the wrapper without running its constructors, so sdt can
		/// be null here; an empty SDT is created before any member setter forwards to it, and that
		/// SDT has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtCentralWordResponse() ;
			}
		}
		#endregion
	}
	#endregion
}
