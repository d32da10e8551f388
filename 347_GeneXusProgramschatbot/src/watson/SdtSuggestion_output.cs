/*
 * Models a suggestion output with three optional collections (plain strings, generic items and
 * visited-node details), each paired with an _N null flag, and serializes them to XML/SOAP,
 * GeneXus JSON and REST. The getters create the collections lazily, while ToJSON,
 * ShouldSerializeSdtJson and the REST wrapper test the backing fields directly, so those checks do
 * not create them. The REST wrapper returns null for empty collections, which
 * EmitDefaultValue=false turns into an omitted key. Its setters route through the SDT properties,
 * so both paths share one set of fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Search;

namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="Suggestion.output")]
	[XmlType(TypeName="Suggestion.output" , Namespace="Chatbot" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSuggestion_output : GeneXus.Utils.GxUserType
	{
		public SdtSuggestion_output( )
		{
		}

		/// <summary>
		/// Runs initialize, which sets all three _N flags to true; the parameterless constructor
		/// leaves them at false.
		/// </summary>
		public SdtSuggestion_output(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Private static and never filled in this class, so JsonMap yields null for every key.
		/// </summary>
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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
		/// Emits only the collections whose backing field is non-null. An empty collection that has
		/// already been created is still emitted, because the test is on the reference and not on
		/// Count, and any earlier getter call is enough to create one.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtSuggestion_output_Text!=null)
			{
				AddObjectProperty("text", gxTv_SdtSuggestion_output_Text, false);
			}
			if (gxTv_SdtSuggestion_output_Generic!=null)
			{
				AddObjectProperty("generic", gxTv_SdtSuggestion_output_Generic, false);
			}
			if (gxTv_SdtSuggestion_output_Nodes_visited_details!=null)
			{
				AddObjectProperty("nodes_visited_details", gxTv_SdtSuggestion_output_Nodes_visited_details, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML/SOAP view of the strings; reading creates an empty collection if none exists but,
		/// unlike gxTpr_Text, leaves the _N flag and the dirty state untouched.
		/// </summary>
		[XmlArray(ElementName="text" )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="text" )]
		public GxSimpleCollection<string> gxTpr_Text_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSuggestion_output_Text == null )
				{
					gxTv_SdtSuggestion_output_Text = new GxSimpleCollection<string>();
				}
				return gxTv_SdtSuggestion_output_Text ;
			}
			set {
				gxTv_SdtSuggestion_output_Text_N = false;
				gxTv_SdtSuggestion_output_Text = value;
			}

		}

		/// <summary>
		/// Even a read clears the _N flag and marks Text dirty, besides creating the collection on
		/// demand.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore()]
		public GxSimpleCollection<string> gxTpr_Text
		{
			get {
				if ( gxTv_SdtSuggestion_output_Text == null )
				{
					gxTv_SdtSuggestion_output_Text = new GxSimpleCollection<string>();
				}
				gxTv_SdtSuggestion_output_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtSuggestion_output_Text ;
			}
			set {
				gxTv_SdtSuggestion_output_Text_N = false;
				gxTv_SdtSuggestion_output_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// SetNull drops the reference and raises the flag; IsNull below tests only the reference,
		/// so it agrees with SetNull but also reports true for a fresh instance before any getter
		/// runs.
		/// </summary>
		public void gxTv_SdtSuggestion_output_Text_SetNull()
		{
			gxTv_SdtSuggestion_output_Text_N = true;
			gxTv_SdtSuggestion_output_Text = null;
		}

		public bool gxTv_SdtSuggestion_output_Text_IsNull()
		{
			return (gxTv_SdtSuggestion_output_Text==null) ;
		}
		/// <summary>
		/// True only for a non-null, non-empty list; the REST getters call this before touching
		/// gxTpr_Text, so they never create an empty collection.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSuggestion_output_Text != null) && (gxTv_SdtSuggestion_output_Text.Count > 0) ;
		}

		/// <summary>
		/// Reading creates the collection bound to the current context and marks Generic dirty, but
		/// leaves Generic_N as it was; only the setter clears it.
		/// </summary>
		[XmlArray(ElementName="generic" )]
		[XmlArrayItem(ElementName="genericItem" , IsNullable=false )]
		[SoapElement(ElementName="generic" )]
		public GXBaseCollection<SdtSuggestion_output_genericItem> gxTpr_Generic
		{
			get {
				if ( gxTv_SdtSuggestion_output_Generic == null )
				{
					gxTv_SdtSuggestion_output_Generic = new GXBaseCollection<SdtSuggestion_output_genericItem>( context, "Suggestion.output.genericItem", "");
				}
				SetDirty("Generic");
				return gxTv_SdtSuggestion_output_Generic ;
			}
			set {
				gxTv_SdtSuggestion_output_Generic_N = false;
				gxTv_SdtSuggestion_output_Generic = value;
				SetDirty("Generic");
			}
		}

		public void gxTv_SdtSuggestion_output_Generic_SetNull()
		{
			gxTv_SdtSuggestion_output_Generic_N = true;
			gxTv_SdtSuggestion_output_Generic = null;
		}

		public bool gxTv_SdtSuggestion_output_Generic_IsNull()
		{
			return (gxTv_SdtSuggestion_output_Generic==null) ;
		}
		public bool ShouldSerializegxTpr_Generic_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSuggestion_output_Generic != null) && (gxTv_SdtSuggestion_output_Generic.Count > 0) ;
		}

		/// <summary>
		/// Same lazy creation and dirty marking as gxTpr_Generic, here for the visited-node
		/// entries.
		/// </summary>
		[XmlArray(ElementName="nodes_visited_details" )]
		[XmlArrayItem(ElementName="nodes_visited_detailsItem" , IsNullable=false )]
		[SoapElement(ElementName="nodes_visited_details" )]
		public GXBaseCollection<SdtSuggestion_output_nodes_visited_detailsItem> gxTpr_Nodes_visited_details
		{
			get {
				if ( gxTv_SdtSuggestion_output_Nodes_visited_details == null )
				{
					gxTv_SdtSuggestion_output_Nodes_visited_details = new GXBaseCollection<SdtSuggestion_output_nodes_visited_detailsItem>( context, "Suggestion.output.nodes_visited_detailsItem", "");
				}
				SetDirty("Nodes_visited_details");
				return gxTv_SdtSuggestion_output_Nodes_visited_details ;
			}
			set {
				gxTv_SdtSuggestion_output_Nodes_visited_details_N = false;
				gxTv_SdtSuggestion_output_Nodes_visited_details = value;
				SetDirty("Nodes_visited_details");
			}
		}

		public void gxTv_SdtSuggestion_output_Nodes_visited_details_SetNull()
		{
			gxTv_SdtSuggestion_output_Nodes_visited_details_N = true;
			gxTv_SdtSuggestion_output_Nodes_visited_details = null;
		}

		public bool gxTv_SdtSuggestion_output_Nodes_visited_details_IsNull()
		{
			return (gxTv_SdtSuggestion_output_Nodes_visited_details==null) ;
		}
		public bool ShouldSerializegxTpr_Nodes_visited_details_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSuggestion_output_Nodes_visited_details != null) && (gxTv_SdtSuggestion_output_Nodes_visited_details.Count > 0) ;
		}

		/// <summary>
		/// True when any one collection has items; for example, no text, one generic item and null
		/// node details gives false || true || false, which is true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (
		(gxTv_SdtSuggestion_output_Text != null)&&(gxTv_SdtSuggestion_output_Text.Count > 0)
		)||
		(
		(gxTv_SdtSuggestion_output_Generic != null)&&(gxTv_SdtSuggestion_output_Generic.Count > 0)
		)||
		(
		(gxTv_SdtSuggestion_output_Nodes_visited_details != null)&&(gxTv_SdtSuggestion_output_Nodes_visited_details.Count > 0)
		)	;
		}
		#endregion

		#region Extra
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps ;
			}
			set{
				_typeProps = value ;
			}
		}
		#endregion

		/// <summary>
		/// Marks all three collections as null; the backing fields already start null from their
		/// declarations.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSuggestion_output_Text_N=true;
			gxTv_SdtSuggestion_output_Generic_N=true;
			gxTv_SdtSuggestion_output_Nodes_visited_details_N=true;
			return  ;
		}

		#region Declaration

		protected GxSimpleCollection<string> gxTv_SdtSuggestion_output_Text=null ;
		protected bool gxTv_SdtSuggestion_output_Text_N ;
		protected GXBaseCollection<SdtSuggestion_output_genericItem> gxTv_SdtSuggestion_output_Generic=null ;
		protected bool gxTv_SdtSuggestion_output_Generic_N ;
		protected GXBaseCollection<SdtSuggestion_output_nodes_visited_detailsItem> gxTv_SdtSuggestion_output_Nodes_visited_details=null ;
		protected bool gxTv_SdtSuggestion_output_Nodes_visited_details_N ;

		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "Suggestion.output", Namespace = "Chatbot")]
	public class SdtSuggestion_output_RESTInterface : GxGenericCollectionItem<SdtSuggestion_output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSuggestion_output_RESTInterface( ) : base()
		{	
		}

		public SdtSuggestion_output_RESTInterface( SdtSuggestion_output psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// An empty or null list comes back as null, and EmitDefaultValue=false then leaves "text"
		/// out of the REST output.
		/// </summary>
		[DataMember( Name="text", Order=0, EmitDefaultValue=false )]
		public GxSimpleCollection<string> gxTpr_Text
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Text_GxSimpleCollection_Json())
					return sdt.gxTpr_Text;
				else
					return null;
			}
			set {
				sdt.gxTpr_Text = value;
			}

		}

		/// <summary>
		/// On read, wraps the SDT's items in a new GxGenericCollection of REST items; on write,
		/// passes the SDT's collection, which its getter creates on demand, to LoadCollection on
		/// the incoming value.
		/// </summary>
		[DataMember( Name="generic", Order=1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtSuggestion_output_genericItem_RESTInterface> gxTpr_Generic
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Generic_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtSuggestion_output_genericItem_RESTInterface>(sdt.gxTpr_Generic);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Generic);
			}

		}

		[DataMember( Name="nodes_visited_details", Order=2, EmitDefaultValue=false )]
		public GxGenericCollection<SdtSuggestion_output_nodes_visited_detailsItem_RESTInterface> gxTpr_Nodes_visited_details
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Nodes_visited_details_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtSuggestion_output_nodes_visited_detailsItem_RESTInterface>(sdt.gxTpr_Nodes_visited_details);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Nodes_visited_details);
			}

		}
		#endregion

		#region Sdt de-serialization

		/// <summary>
		/// DataContract deserialization bypasses constructors, so the SDT is created here before
		/// the collection setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.chatbot.watson.SdtSuggestion_output();
			}
		}
		#endregion
		public SdtSuggestion_output sdt
		{
			get { 
				return (SdtSuggestion_output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#region Convert
		#endregion
	}
	#endregion
}
