/*
 * Holds one disambiguation record for an analysed entity: a list of subtype strings, a name and a
 * dbpedia_resource string. The record can be written as XML or SOAP, written through the GeneXus
 * JSON writer, and exchanged as a REST data contract. The data class keeps the fields and marks
 * edits with SetDirty. The REST wrapper reads and writes through the data class it wraps. The
 * subtype collection stays null until a getter creates it, so "absent" is tested by reference,
 * while the _N flag records an explicit null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Client;	

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	[XmlRoot(ElementName="TextAnalysis.entItem.disambiguation")]
	[XmlType(TypeName="TextAnalysis.entItem.disambiguation" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_entItem_disambiguation : GxUserType
	{
		/// <summary>
		/// This constructor sets both strings to "" but never sets the subtype null flag, so it
		/// stays false. The context constructor goes through initialize, which sets that flag to
		/// true.
		/// </summary>
		public SdtTextAnalysis_entItem_disambiguation( ):base()
		{	
			gxTv_SdtTextAnalysis_entItem_disambiguation_Name = "";
			gxTv_SdtTextAnalysis_entItem_disambiguation_Dbpedia_resource = "";
		}

		public SdtTextAnalysis_entItem_disambiguation( IGxContext context ):base(context)
		{	
			initialize();
		}
		/// <summary>
		/// The table is created with no entries, so every lookup returns null and no JSON key is
		/// renamed. The table is static, so all instances share it.
		/// </summary>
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
		/// includeState is never read. Subtype is written only when the collection object exists,
		/// so a fresh instance emits only name and dbpedia_resource. An existing but empty
		/// collection is still passed to the writer.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype != null )
			{
			AddObjectProperty("subtype", gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype, false);
			}
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("dbpedia_resource", gxTpr_Dbpedia_resource, false);
		}

		/// <summary>
		/// This accessor is used for XML and SOAP. Its getter creates an empty collection on demand
		/// without calling SetDirty, so reading it while serializing records no change.
		/// </summary>
		[XmlArray(ElementName="subtype")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		[SoapElement(ElementName="subtype" )]
		public GxSimpleCollection<String> gxTpr_Subtype_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype == null )
				{
					gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = new GxSimpleCollection<String>();
				}
				return gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N = false;
				gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = value;
			}
		}

		/// <summary>
		/// This accessor is used from code. Even a read clears the null flag and marks Subtype
		/// dirty, because the caller gets the live collection and may add items without any setter
		/// running.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Subtype
		{
			get {
				if ( gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype == null )
				{
					gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = new GxSimpleCollection<String>();
				}
				gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N = false;
				SetDirty("Subtype");
				return gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N = false;
				gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = value;
				SetDirty("Subtype");
			}
		}

		/// <summary>
		/// After SetNull, the next access through either getter creates a new empty collection.
		/// </summary>
		public void gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_SetNull()
		{
			gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N = true;
		gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = null;
		}

		/// <summary>
		/// Only the reference is tested, not the _N flag, so once a getter has created the
		/// collection this returns false even when it has no items.
		/// </summary>
		public bool gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_IsNull()
		{
			return (gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype==null) ;
		}
		/// <summary>
		/// Returns true only when the collection exists and has at least one item: null gives
		/// false, 0 items gives false, 1 item gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Subtype_GxSimpleCollection_Json()
		{
			return (gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype != null) && (gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype.Count > 0);
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_disambiguation_Name; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_disambiguation_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="dbpedia_resource")]
		[XmlElement(ElementName="dbpedia_resource")]
		public string gxTpr_Dbpedia_resource
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_disambiguation_Dbpedia_resource; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_disambiguation_Dbpedia_resource = value;
				SetDirty("Dbpedia_resource");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}





		#region Class Members
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo { 
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N = true;
			gxTv_SdtTextAnalysis_entItem_disambiguation_Name = "";
			gxTv_SdtTextAnalysis_entItem_disambiguation_Dbpedia_resource = "";
			return  ;
		}
		#endregion

		#region Declaration
		static Hashtable mapper;
		protected bool gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype_N;
		protected GxSimpleCollection<String> gxTv_SdtTextAnalysis_entItem_disambiguation_Subtype = null ;
		protected string gxTv_SdtTextAnalysis_entItem_disambiguation_Name;
		protected string gxTv_SdtTextAnalysis_entItem_disambiguation_Dbpedia_resource;

		#endregion
	}
	/// <summary>
	/// Data-contract view of the record; each property forwards to the wrapped instance held by the
	/// base class.
	/// </summary>
	[DataContractAttribute(Name="TextAnalysis.entItem.disambiguation", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_entItem_disambiguation_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_entItem_disambiguation>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_entItem_disambiguation_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_entItem_disambiguation_RESTInterface( SdtTextAnalysis_entItem_disambiguation psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// When the record has no subtypes the getter returns null, and EmitDefaultValue=false then
		/// drops the member from the output. The setter goes through the code-facing property, so
		/// it marks Subtype dirty.
		/// </summary>
		[DataMemberAttribute(Name="subtype", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<String> gxTpr_Subtype
		{
			get {
				if (sdt.ShouldSerializegxTpr_Subtype_GxSimpleCollection_Json())
					return sdt.gxTpr_Subtype; 
				else 
					return null;
			}
			set {
				sdt.gxTpr_Subtype = value;
			}
		}
		[DataMemberAttribute(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMemberAttribute(Name="dbpedia_resource", Order=2)]
		public  string gxTpr_Dbpedia_resource
		{
			get { 
				return sdt.gxTpr_Dbpedia_resource;
			}
			set { 
				sdt.gxTpr_Dbpedia_resource = value;
			}
		}

		#endregion

		#region Surrogate methods

		public SdtTextAnalysis_entItem_disambiguation sdt
		{
			get { 
				return (SdtTextAnalysis_entItem_disambiguation)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization. It attaches an empty record if
		/// none is present, so the property setters that follow have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_entItem_disambiguation() ;
			}
		}
		#endregion
	}
}
