/*
 * Carries an error description plus a lazily created collection of Sdtgxpl_SDTStruct objects, each
 * of which holds its own item list, forming a two-level nested result. The XML/SOAP, JSON and REST
 * paths read the same backing fields through different properties. Only the code-facing collection
 * property and the ErrDsc setter call SetDirty. Sdtgxpl_SDTStructCol_RESTInterface forwards ErrDsc
 * and SDTStructs to the wrapped instance and converts each nested structure through its own REST
 * wrapper.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "gxpl_SDTStructCol" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName = "gxpl_SDTStructCol")]
   	[Serializable]
	public class Sdtgxpl_SDTStructCol : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets ErrDsc to an empty string so it does not start as null. It does not call
		/// initialize, so the SDTStructs null flag stays false.
		/// </summary>
		public Sdtgxpl_SDTStructCol( )
		{
			gxTv_Sdtgxpl_SDTStructCol_Errdsc = "";

		}

		public Sdtgxpl_SDTStructCol(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// ErrDsc is always written, even when empty. SDTStructs is written whenever the collection
		/// exists, including when it is empty, which differs from the REST getter that drops an
		/// empty list.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);
			if ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs != null )
			{
				AddObjectProperty("SDTStructs", gxTv_Sdtgxpl_SDTStructCol_Sdtstructs, false);
			}
			return;
		}

		[ SoapElement( ElementName = "ErrDsc" )]
		[  XmlElement( ElementName = "ErrDsc"   )]
		public string gxTpr_Errdsc
		{
			get {
				return gxTv_Sdtgxpl_SDTStructCol_Errdsc ;
			}
			set {
				gxTv_Sdtgxpl_SDTStructCol_Errdsc = value;
				SetDirty("Errdsc");
			}
		}

		/// <summary>
		/// XML/SOAP view of the collection. Its getter creates the list without touching the null
		/// flag or dirty state, and its setter clears the flag without calling SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "SDTStructs" )]
		[  XmlArray( ElementName = "SDTStructs"  )]
		[  XmlArrayItem( ElementName = "SDTStruct" , IsNullable=false )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct> gxTpr_Sdtstructs_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs == null )
				{
					gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
				}
				return gxTv_Sdtgxpl_SDTStructCol_Sdtstructs  ;
			}
			set {
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct> gxTpr_Sdtstructs
		{
			// Reading this property creates the list if needed, clears the null flag and marks
			// Sdtstructs dirty, even if the caller never changes it.
			get {
				if ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs == null )
				{
					gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
				}
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				SetDirty("Sdtstructs");
				return gxTv_Sdtgxpl_SDTStructCol_Sdtstructs  ;
			}
			set {
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = value;
				SetDirty("Sdtstructs");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference. A later read of either collection property
		/// creates a new empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_SetNull()
		{
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = true;
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = null;
		}

		/// <summary>
		/// Looks only at the reference, so it returns false once any getter has created an empty
		/// list, whatever the _N flag says.
		/// </summary>
		public bool gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_IsNull()
		{
			return (gxTv_Sdtgxpl_SDTStructCol_Sdtstructs==null) ;
		}
		public bool ShouldSerializegxTpr_Sdtstructs_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_SDTStructCol_Sdtstructs != null) && ((GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct>)gxTv_Sdtgxpl_SDTStructCol_Sdtstructs).Count > 0 ;
		}

		/// <summary>
		/// Always true, so this object is serialized even when it holds no structures and an empty
		/// error text.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Resets ErrDsc to empty and marks the collection as null. It does not clear a list that
		/// already exists.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTStructCol_Errdsc = "";
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = true;
			return  ;
		}

		#region Declaration

 		protected string gxTv_Sdtgxpl_SDTStructCol_Errdsc;
 		protected bool gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N;
   		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_SDTStruct> gxTv_Sdtgxpl_SDTStructCol_Sdtstructs=null ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = @"gxpl_SDTStructCol", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_SDTStructCol_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTStructCol>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SDTStructCol_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SDTStructCol_RESTInterface( Sdtgxpl_SDTStructCol psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ErrDsc", Order=0)]
		public  string gxTpr_Errdsc
		{
			// RTrim strips trailing spaces on the way out, e.g. "Timeout   " is sent as "Timeout".
			// The setter stores the incoming text unchanged.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Errdsc);
			}
			set {
				 sdt.gxTpr_Errdsc = value;
			}
		}

		[DataMember(Name="SDTStructs" , Order=1, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface> gxTpr_Sdtstructs
		{
			get {
				// Each wrapped Sdtgxpl_SDTStruct is exposed through its own REST wrapper. Null for
				// a missing or empty list makes EmitDefaultValue=false omit the member.
				if (sdt.ShouldSerializegxTpr_Sdtstructs_GXBaseCollection_Json()) 
					return new GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface>(sdt.gxTpr_Sdtstructs); 
				return null;
			}
			set { 
				// Loads into the wrapped object's list through gxTpr_Sdtstructs, which creates the
				// list and marks it dirty first.
				value.LoadCollection(sdt.gxTpr_Sdtstructs);
			}
		}
		#endregion

		public Sdtgxpl_SDTStructCol sdt
		{
			get { 
				return (Sdtgxpl_SDTStructCol)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read from the input and supplies a new wrapped object when none
		/// is present, since the data-contract serializer does not call the constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SDTStructCol() ;
			}
		}
	}
	#endregion
}
