/*
 * Defines the output part of a Watson response and its REST wrapper. SdtWatsonResponse_output
 * holds two string lists (text and nodes visited), a list of generic items and an error string.
 * The lists follow the same pattern as the parent record: lazy creation, an _N flag,
 * SetNull/IsNull helpers and a non-empty ShouldSerialize test. Error is a plain string that is
 * always written. SdtWatsonResponse_output_RESTInterface wraps one instance, returns null for
 * empty lists so they are left out, and always emits error.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.chatbot.watson;
namespace GeneXus.Programs.chatbot.watson
{
	[XmlRoot(ElementName="WatsonResponse.output")]
	[XmlType(TypeName="WatsonResponse.output" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWatsonResponse_output : GxUserType
	{
		/// <summary>
		/// Serializer constructor: only error is set, to an empty string. Context stays unset and
		/// the three _N flags keep their default false.
		/// </summary>
		public SdtWatsonResponse_output( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonResponse_output_Error = "";
		}

		/// <summary>
		/// Keeps the context used when generic is created lazily. Initialize then marks the lists
		/// as null and resets error.
		/// </summary>
		public SdtWatsonResponse_output(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Same static, lazily created table as in the parent; nothing in this class adds entries,
		/// so every lookup returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Lists are added only when their field exists, even if empty. Error is added on every
		/// call through its getter, so an untouched instance still yields an error member holding
		/// an empty string.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtWatsonResponse_output_Text != null )
			{
				AddObjectProperty("text", gxTv_SdtWatsonResponse_output_Text, false);
			}
			if ( gxTv_SdtWatsonResponse_output_Nodes_visited != null )
			{
				AddObjectProperty("nodes_visited", gxTv_SdtWatsonResponse_output_Nodes_visited, false);
			}
			if ( gxTv_SdtWatsonResponse_output_Generic != null )
			{
				AddObjectProperty("generic", gxTv_SdtWatsonResponse_output_Generic, false);
			}
			AddObjectProperty("error", gxTpr_Error, false);

		}
		/// <summary>
		/// XML/SOAP view of text. It creates the list on demand without touching the flag or the
		/// dirty state, and the list needs no context.
		/// </summary>
		[XmlArray(ElementName="text"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		[SoapElement(ElementName="text" )]
		public GxSimpleCollection<String> gxTpr_Text_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtWatsonResponse_output_Text == null )
				{
					gxTv_SdtWatsonResponse_output_Text = new GxSimpleCollection<String>();
				}
				return gxTv_SdtWatsonResponse_output_Text ; }
			set {
				gxTv_SdtWatsonResponse_output_Text_N = false;
				gxTv_SdtWatsonResponse_output_Text = value;
			}
		}

		/// <summary>
		/// Program view of the same field. Each read clears the flag and marks text dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Text
		{
			get {
				if ( gxTv_SdtWatsonResponse_output_Text == null )
				{
					gxTv_SdtWatsonResponse_output_Text = new GxSimpleCollection<String>();
				}
				 gxTv_SdtWatsonResponse_output_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtWatsonResponse_output_Text ; }
			set { gxTv_SdtWatsonResponse_output_Text_N = false;
				gxTv_SdtWatsonResponse_output_Text = value;
				SetDirty("Text");
			}
		}

		public void gxTv_SdtWatsonResponse_output_Text_SetNull()
		{
			gxTv_SdtWatsonResponse_output_Text_N = true;
			gxTv_SdtWatsonResponse_output_Text = null;
		}

		public bool gxTv_SdtWatsonResponse_output_Text_IsNull()
		{
			return (gxTv_SdtWatsonResponse_output_Text==null) ;
		}

		/// <summary>
		/// Zero strings counts as absent. Example: a reply with text ["Hi"] and no visited nodes
		/// gives true here and false for nodes_visited.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtWatsonResponse_output_Text != null) && (gxTv_SdtWatsonResponse_output_Text.Count > 0));
		}
		[SoapElement(ElementName="nodes_visited" )]
		[XmlArray(ElementName="nodes_visited"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Nodes_visited_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtWatsonResponse_output_Nodes_visited == null )
				{
					gxTv_SdtWatsonResponse_output_Nodes_visited = new GxSimpleCollection<String>();
				}
				return gxTv_SdtWatsonResponse_output_Nodes_visited ; }
			set {
				gxTv_SdtWatsonResponse_output_Nodes_visited_N = false;
				gxTv_SdtWatsonResponse_output_Nodes_visited = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Nodes_visited
		{
			get {
				if ( gxTv_SdtWatsonResponse_output_Nodes_visited == null )
				{
					gxTv_SdtWatsonResponse_output_Nodes_visited = new GxSimpleCollection<String>();
				}
				 gxTv_SdtWatsonResponse_output_Nodes_visited_N = false;
				SetDirty("Nodes_visited");
				return gxTv_SdtWatsonResponse_output_Nodes_visited ; }
			set { gxTv_SdtWatsonResponse_output_Nodes_visited_N = false;
				gxTv_SdtWatsonResponse_output_Nodes_visited = value;
				SetDirty("Nodes_visited");
			}
		}

		public void gxTv_SdtWatsonResponse_output_Nodes_visited_SetNull()
		{
			gxTv_SdtWatsonResponse_output_Nodes_visited_N = true;
			gxTv_SdtWatsonResponse_output_Nodes_visited = null;
		}

		public bool gxTv_SdtWatsonResponse_output_Nodes_visited_IsNull()
		{
			return (gxTv_SdtWatsonResponse_output_Nodes_visited==null) ;
		}

		public bool ShouldSerializegxTpr_Nodes_visited_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtWatsonResponse_output_Nodes_visited != null) && (gxTv_SdtWatsonResponse_output_Nodes_visited.Count > 0));
		}
		/// <summary>
		/// A single property serves XML, SOAP and program code. Each read marks generic dirty but
		/// never clears the _N flag; only the setter does that. Items are written as genericItem
		/// elements.
		/// </summary>
		[XmlArray(ElementName="generic"  )]
		[SoapElement(ElementName="generic" )]
		[XmlArrayItem(ElementName="genericItem"  , IsNullable=false )]
		public GXBaseCollection<SdtWatsonResponse_output_genericItem> gxTpr_Generic
		{
			get {
				if ( gxTv_SdtWatsonResponse_output_Generic == null )
				{
					gxTv_SdtWatsonResponse_output_Generic = new GXBaseCollection<SdtWatsonResponse_output_genericItem>(context, "WatsonResponse.output.genericItem", "");
				}
				SetDirty("Generic");
				return gxTv_SdtWatsonResponse_output_Generic ; }
			set {
				gxTv_SdtWatsonResponse_output_Generic_N = false;
				gxTv_SdtWatsonResponse_output_Generic = value;
				SetDirty("Generic");
			}
		}

		public void gxTv_SdtWatsonResponse_output_Generic_SetNull()
		{
			gxTv_SdtWatsonResponse_output_Generic_N = true;
			gxTv_SdtWatsonResponse_output_Generic = null;
		}

		public bool gxTv_SdtWatsonResponse_output_Generic_IsNull()
		{
			return (gxTv_SdtWatsonResponse_output_Generic==null) ;
		}

		/// <summary>
		/// True only for a non-null list with at least one item, the same rule the two string lists
		/// use.
		/// </summary>
		public bool ShouldSerializegxTpr_Generic_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtWatsonResponse_output_Generic != null) && (gxTv_SdtWatsonResponse_output_Generic.Count > 0));
		}
		/// <summary>
		/// Error has no null flag and no null helpers. Both constructors start it as an empty
		/// string.
		/// </summary>
		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtWatsonResponse_output_Error ; }
			set {
				gxTv_SdtWatsonResponse_output_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Always true, so the parent's output test depends only on whether its output field
		/// exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true
			;
		}

		protected override GXTypeInfo TypeInfo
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
		/// <summary>
		/// Resets error to empty and marks the three lists as null. The list fields stay as
		/// declared, null until first read.
		/// </summary>
		public void  initialize( )
		{
			gxTv_SdtWatsonResponse_output_Text_N = true;
			gxTv_SdtWatsonResponse_output_Nodes_visited_N = true;
			gxTv_SdtWatsonResponse_output_Generic_N = true;
			gxTv_SdtWatsonResponse_output_Error = "";
		}
		static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtWatsonResponse_output_Text_N;
		protected GxSimpleCollection<String> gxTv_SdtWatsonResponse_output_Text=null ;
		protected bool gxTv_SdtWatsonResponse_output_Nodes_visited_N;
		protected GxSimpleCollection<String> gxTv_SdtWatsonResponse_output_Nodes_visited=null ;
		protected bool gxTv_SdtWatsonResponse_output_Generic_N;
		protected GXBaseCollection<SdtWatsonResponse_output_genericItem> gxTv_SdtWatsonResponse_output_Generic=null ;
		protected string gxTv_SdtWatsonResponse_output_Error;
	}

	/// <summary>
	/// REST contract for the output part. Every member is read from and written to the wrapped sdt.
	/// </summary>
	[DataContractAttribute(Name="WatsonResponse.output" , Namespace="Chatbot" )]
	[GxJsonSerialization("default")]
	public class SdtWatsonResponse_output_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_output_RESTInterface() : base()
		{
		}

		public SdtWatsonResponse_output_RESTInterface( SdtWatsonResponse_output psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<String> gxTpr_Text
		{
			get {
				// Returns the SDT's own list, not a copy, so changes made through the REST side
				// appear in the SDT. An empty list becomes null and is omitted.
				if (sdt.ShouldSerializegxTpr_Text_GxSimpleCollection_Json()) return sdt.gxTpr_Text; else return null; }
			set {
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember(Name="nodes_visited", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<String> gxTpr_Nodes_visited
		{
			get {
				if (sdt.ShouldSerializegxTpr_Nodes_visited_GxSimpleCollection_Json()) return sdt.gxTpr_Nodes_visited; else return null; }
			set {
				sdt.gxTpr_Nodes_visited = value;
			}
		}

		[DataMember(Name="generic", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonResponse_output_genericItem_RESTInterface> gxTpr_Generic
		{
			get {
				// Unlike the string lists, generic is wrapped in a new GxGenericCollection on each
				// read.
				if (sdt.ShouldSerializegxTpr_Generic_GxSimpleCollection_Json()) return new GxGenericCollection<SdtWatsonResponse_output_genericItem_RESTInterface>(sdt.gxTpr_Generic); else return null; }
			set {
				value.LoadCollection(sdt.gxTpr_Generic);
			}
		}

		/// <summary>
		/// Without EmitDefaultValue=false, error is written even when it is null or empty.
		/// </summary>
		[DataMember(Name="error", Order=3)]
		public string gxTpr_Error
		{
			get {
				return sdt.gxTpr_Error ; }
			set {
				sdt.gxTpr_Error = value;
			}
		}
		#endregion

		public SdtWatsonResponse_output sdt
		{
			get { 
				return (SdtWatsonResponse_output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during data-contract deserialization and supplies an empty
		/// output object whose error starts as an empty string.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonResponse_output() ;
			}
		}
	}
}
