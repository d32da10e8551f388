/*
 * Holds the output part of a Watson basic request: two lists of strings, text and nodes_visited,
 * plus a REST data-contract wrapper. Each list has two properties over one field. The
 * _GxSimpleCollection form carries the XML/SOAP mapping with "Item" elements and only creates the
 * list on read. The plain form, hidden from XML, also clears the null flag and marks the field
 * dirty. ToJSON writes a list whenever it exists, whereas the REST wrapper and
 * ShouldSerializeSdtJson count a list only when it has items.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GeneXus.Programs.chatbot.watson {
   [Serializable]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WatsonBasicRequest.output")]
	[XmlType(TypeName="WatsonBasicRequest.output", Namespace="Chatbot" )]
	public class SdtWatsonBasicRequest_output : GxUserType
	{
		private static Hashtable mapper;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Skips initialize, so both null flags keep their default false; the context constructor
		/// sets them true.
		/// </summary>
		public SdtWatsonBasicRequest_output( )
		{
		}

		public SdtWatsonBasicRequest_output(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper is never filled in this class, so lookups return null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (String) mapper[value];

		}
		 public override void ToJSON()
		{
			ToJSON(true) ;
		}
		 public override void ToJSON(bool includeState)
		{
			// An existing but empty list is still passed to AddObjectProperty, so a prior read of
			// gxTpr_Text is enough for "text" to be written.
			if ( gxTv_SdtWatsonBasicRequest_output_Text != null)
			{
				AddObjectProperty("text", gxTv_SdtWatsonBasicRequest_output_Text, false);
			}
			if ( gxTv_SdtWatsonBasicRequest_output_Nodes_visited != null)
			{
				AddObjectProperty("nodes_visited", gxTv_SdtWatsonBasicRequest_output_Nodes_visited, false);
			}

		}

		[SoapElement(ElementName="text" )]
		[XmlArray(ElementName="text"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Text_GxSimpleCollection
		{
			// Creates the list on first read without clearing the null flag or calling SetDirty,
			// unlike gxTpr_Text.
			get { 
				if ( gxTv_SdtWatsonBasicRequest_output_Text == null )
				{
					gxTv_SdtWatsonBasicRequest_output_Text = new GxSimpleCollection<string>() ;
				}
				return gxTv_SdtWatsonBasicRequest_output_Text;
			}
			// Clears the null flag but does not mark the field dirty.
			set { 
				gxTv_SdtWatsonBasicRequest_output_Text_N = false;
				gxTv_SdtWatsonBasicRequest_output_Text=value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Text
		{
			// Reading creates the list if needed, clears the null flag and marks Text dirty, so
			// even a read-only access counts as a change.
			get { 
				if ( gxTv_SdtWatsonBasicRequest_output_Text == null )
				{
					gxTv_SdtWatsonBasicRequest_output_Text = new GxSimpleCollection<string>();
				}
				gxTv_SdtWatsonBasicRequest_output_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtWatsonBasicRequest_output_Text;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_output_Text_N = false;
				gxTv_SdtWatsonBasicRequest_output_Text = value;
				SetDirty("Text");
			}
		}
		public void gxTv_SdtWatsonBasicRequest_output_Text_SetNull()
		{
			gxTv_SdtWatsonBasicRequest_output_Text_N = true;
			gxTv_SdtWatsonBasicRequest_output_Text = null;
		}
		public bool gxTv_SdtWatsonBasicRequest_output_Text_IsNull()
		{
			return (gxTv_SdtWatsonBasicRequest_output_Text==null) ;
		}
		public bool ShouldSerializegxTpr_Text_GxSimpleCollection_Json()
		{
			// Requires non-null and Count>0; e.g. an empty list gives false and is left out of
			// REST output.
			return ((gxTv_SdtWatsonBasicRequest_output_Text!=null) && (gxTv_SdtWatsonBasicRequest_output_Text.Count>0)) ;
		}

		[SoapElement(ElementName="nodes_visited" )]
		[XmlArray(ElementName="nodes_visited"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Nodes_visited_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtWatsonBasicRequest_output_Nodes_visited == null )
				{
					gxTv_SdtWatsonBasicRequest_output_Nodes_visited = new GxSimpleCollection<string>() ;
				}
				return gxTv_SdtWatsonBasicRequest_output_Nodes_visited;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N = false;
				gxTv_SdtWatsonBasicRequest_output_Nodes_visited=value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Nodes_visited
		{
			get { 
				if ( gxTv_SdtWatsonBasicRequest_output_Nodes_visited == null )
				{
					gxTv_SdtWatsonBasicRequest_output_Nodes_visited = new GxSimpleCollection<string>();
				}
				gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N = false;
				SetDirty("Nodes_visited");
				return gxTv_SdtWatsonBasicRequest_output_Nodes_visited;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N = false;
				gxTv_SdtWatsonBasicRequest_output_Nodes_visited = value;
				SetDirty("Nodes_visited");
			}
		}
		public void gxTv_SdtWatsonBasicRequest_output_Nodes_visited_SetNull()
		{
			gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N = true;
			gxTv_SdtWatsonBasicRequest_output_Nodes_visited = null;
		}
		public bool gxTv_SdtWatsonBasicRequest_output_Nodes_visited_IsNull()
		{
			return (gxTv_SdtWatsonBasicRequest_output_Nodes_visited==null) ;
		}
		public bool ShouldSerializegxTpr_Nodes_visited_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtWatsonBasicRequest_output_Nodes_visited!=null) && (gxTv_SdtWatsonBasicRequest_output_Nodes_visited.Count>0)) ;
		}
		/// <summary>
		/// True if either list has items; e.g. text ["Hi"] with an empty nodes_visited gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (ShouldSerializegxTpr_Text_GxSimpleCollection_Json() || ShouldSerializegxTpr_Nodes_visited_GxSimpleCollection_Json());
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Only raises the null flags; it does not drop lists that already exist.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWatsonBasicRequest_output_Text_N = true;
			gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N = true;
			return  ;
		}

		protected GxSimpleCollection<string> gxTv_SdtWatsonBasicRequest_output_Text = null; 
		protected bool gxTv_SdtWatsonBasicRequest_output_Text_N ;

		protected GxSimpleCollection<string> gxTv_SdtWatsonBasicRequest_output_Nodes_visited = null; 
		protected bool gxTv_SdtWatsonBasicRequest_output_Nodes_visited_N ;
	}

	[DataContract(Name = @"WatsonBasicRequest.output", Namespace = "Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonBasicRequest_output_RESTInterface : GxGenericCollectionItem<SdtWatsonBasicRequest_output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonBasicRequest_output_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonBasicRequest_output_RESTInterface( SdtWatsonBasicRequest_output psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Text
		{
			get {
				// Returns the SDT's own list instance, through the getter that marks it dirty, or
				// null so that EmitDefaultValue=false omits an empty list.
				if (sdt.ShouldSerializegxTpr_Text_GxSimpleCollection_Json()) return sdt.gxTpr_Text; else return null;
			
			}
			set {
				// Assigns the incoming list as is, null included, and clears the null flag.
				sdt.gxTpr_Text = value;
			}
		
		}

		[DataMember(Name="nodes_visited", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Nodes_visited
		{
			get {
				if (sdt.ShouldSerializegxTpr_Nodes_visited_GxSimpleCollection_Json()) return sdt.gxTpr_Nodes_visited; else return null;
			
			}
			set {
				sdt.gxTpr_Nodes_visited = value;
			}
		
		}


		#endregion




		public SdtWatsonBasicRequest_output sdt
		{
			get { 
				return (SdtWatsonBasicRequest_output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so this gives the setters a context-free SDT to
		/// fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonBasicRequest_output() ;
			}
		}

	}
}
