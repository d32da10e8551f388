/*
 * Defines the chatbot's Watson response record and its REST wrapper. SdtWatsonResponse holds five
 * optional members: output, context, input, intents and entities. Each has a backing field, an _N
 * null flag, lazy-creating accessors, SetNull/IsNull helpers and a ShouldSerialize test, and
 * ToJSON and ShouldSerializeSdtJson are built from those same null and count checks.
 * SdtWatsonResponse_RESTInterface wraps one instance through its sdt property and exposes the
 * members as data-contract properties. Each of those getters returns null whenever the matching
 * ShouldSerialize test fails, so that member is left out of the output.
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
	[XmlRoot(ElementName="WatsonResponse")]
	[XmlType(TypeName="WatsonResponse" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWatsonResponse : GxUserType
	{
		/// <summary>
		/// Serializer constructor: context stays unset and initialize is not run, so only the input
		/// flag is set to null while the other four _N flags keep their default false.
		/// </summary>
		public SdtWatsonResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonResponse_Input_N = true;
		}

		/// <summary>
		/// Stores the context that the lazy getters pass to nested objects and collections, then
		/// initialize marks every member as null.
		/// </summary>
		public SdtWatsonResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The mapper table is static, so all instances share it, and it is created on the first
		/// call. Nothing in this class adds entries, so every lookup returns null.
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
		/// Adds only members whose backing field is non-null, in the order output, context, input,
		/// intents, entities, and includeState is not consulted. Reading a property creates its
		/// field, so a member that was only read is still emitted here, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtWatsonResponse_Output != null )
			{
				AddObjectProperty("output", gxTv_SdtWatsonResponse_Output, false);
			}
			if ( gxTv_SdtWatsonResponse_Context != null )
			{
				AddObjectProperty("context", gxTv_SdtWatsonResponse_Context, false);
			}
			if ( gxTv_SdtWatsonResponse_Input != null )
			{
				AddObjectProperty("input", gxTv_SdtWatsonResponse_Input, false);
			}
			if ( gxTv_SdtWatsonResponse_Intents != null )
			{
				AddObjectProperty("intents", gxTv_SdtWatsonResponse_Intents, false);
			}
			if ( gxTv_SdtWatsonResponse_Entities != null )
			{
				AddObjectProperty("entities", gxTv_SdtWatsonResponse_Entities, false);
			}
		}
		[SoapElement(ElementName="output" )]
		[XmlElement(ElementName="output"  )]
		public SdtWatsonResponse_output gxTpr_Output
		{
			// Every read creates output if it is missing, clears its null flag and marks it dirty,
			// so merely reading this property makes output count as present.
			get {
				if ( gxTv_SdtWatsonResponse_Output == null )
				{
					gxTv_SdtWatsonResponse_Output = new SdtWatsonResponse_output(context);
				}
				 gxTv_SdtWatsonResponse_Output_N = false;
				SetDirty("Output");
				return gxTv_SdtWatsonResponse_Output ; }
			set { gxTv_SdtWatsonResponse_Output_N = false;
				gxTv_SdtWatsonResponse_Output = value;
				SetDirty("Output");
			}
		}

		/// <summary>
		/// Clears both the flag and the field. IsNull below tests only the field, so assigning
		/// through the setter makes it false again.
		/// </summary>
		public void gxTv_SdtWatsonResponse_Output_SetNull()
		{
			gxTv_SdtWatsonResponse_Output_N = true;
			gxTv_SdtWatsonResponse_Output = null;
		}

		public bool gxTv_SdtWatsonResponse_Output_IsNull()
		{
			return (gxTv_SdtWatsonResponse_Output==null) ;
		}

		/// <summary>
		/// The nested object must agree as well. SdtWatsonResponse_output always answers true, so
		/// output is emitted whenever the field is set.
		/// </summary>
		public bool ShouldSerializegxTpr_Output_Json()
		{
			return (gxTv_SdtWatsonResponse_Output != null) && (gxTv_SdtWatsonResponse_Output.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="context" )]
		[XmlElement(ElementName="context"  )]
		public SdtWatsonResponse_context gxTpr_Context
		{
			get {
				if ( gxTv_SdtWatsonResponse_Context == null )
				{
					gxTv_SdtWatsonResponse_Context = new SdtWatsonResponse_context(context);
				}
				 gxTv_SdtWatsonResponse_Context_N = false;
				SetDirty("Context");
				return gxTv_SdtWatsonResponse_Context ; }
			set { gxTv_SdtWatsonResponse_Context_N = false;
				gxTv_SdtWatsonResponse_Context = value;
				SetDirty("Context");
			}
		}

		public void gxTv_SdtWatsonResponse_Context_SetNull()
		{
			gxTv_SdtWatsonResponse_Context_N = true;
			gxTv_SdtWatsonResponse_Context = null;
		}

		public bool gxTv_SdtWatsonResponse_Context_IsNull()
		{
			return (gxTv_SdtWatsonResponse_Context==null) ;
		}

		public bool ShouldSerializegxTpr_Context_Json()
		{
			return (gxTv_SdtWatsonResponse_Context != null) && (gxTv_SdtWatsonResponse_Context.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="input" )]
		[XmlElement(ElementName="input"  )]
		public SdtWatsonInput gxTpr_Input
		{
			// Unlike output and context, this getter marks input dirty only when it creates it and
			// never touches the _N flag. The setter does not clear the flag either.
			get {
				if ( gxTv_SdtWatsonResponse_Input == null )
				{
					gxTv_SdtWatsonResponse_Input = new SdtWatsonInput(context);
					SetDirty("Input");
				}
				return gxTv_SdtWatsonResponse_Input ; }
			set { 
				gxTv_SdtWatsonResponse_Input = value;
				SetDirty("Input");
			}
		}

		public void gxTv_SdtWatsonResponse_Input_SetNull()
		{
			gxTv_SdtWatsonResponse_Input_N = true;
			gxTv_SdtWatsonResponse_Input = null;
		}

		public bool gxTv_SdtWatsonResponse_Input_IsNull()
		{
			return (gxTv_SdtWatsonResponse_Input==null) ;
		}

		/// <summary>
		/// There is no nested check here: any non-null input counts as present, even one with no
		/// data.
		/// </summary>
		public bool ShouldSerializegxTpr_Input_Json()
		{
			return  (gxTv_SdtWatsonResponse_Input==null)  ? false : true ;
		}
		/// <summary>
		/// XML/SOAP view of intents. The getter creates the collection on demand without changing
		/// the flag or the dirty state.
		/// </summary>
		[XmlArray(ElementName="intents"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		[SoapElement(ElementName="intents" )]
		public GXBaseCollection<SdtWatsonIntent> gxTpr_Intents_GXBaseCollection
		{
			get {
				if ( gxTv_SdtWatsonResponse_Intents == null )
				{
					gxTv_SdtWatsonResponse_Intents = new GXBaseCollection<SdtWatsonIntent>(context, "WatsonIntent", "");
				}
				return gxTv_SdtWatsonResponse_Intents ; }
			set {
				gxTv_SdtWatsonResponse_Intents_N = false;
				gxTv_SdtWatsonResponse_Intents = value;
			}
		}
		/// <summary>
		/// Program view of the same field. Each read clears the flag and marks intents dirty, which
		/// the XML view above does not do.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtWatsonIntent> gxTpr_Intents
		{
			get {
				if ( gxTv_SdtWatsonResponse_Intents == null )
				{
					gxTv_SdtWatsonResponse_Intents = new GXBaseCollection<SdtWatsonIntent>(context, "WatsonIntent", "");
				}
				 gxTv_SdtWatsonResponse_Intents_N = false;
				SetDirty("Intents");
				return gxTv_SdtWatsonResponse_Intents ; }
			set { gxTv_SdtWatsonResponse_Intents_N = false;
				gxTv_SdtWatsonResponse_Intents = value;
				SetDirty("Intents");
			}
		}

		public void gxTv_SdtWatsonResponse_Intents_SetNull()
		{
			gxTv_SdtWatsonResponse_Intents_N = true;
			gxTv_SdtWatsonResponse_Intents = null;
		}

		public bool gxTv_SdtWatsonResponse_Intents_IsNull()
		{
			return (gxTv_SdtWatsonResponse_Intents==null) ;
		}

		/// <summary>
		/// An empty list counts as absent. With zero intents this returns false and the REST
		/// wrapper omits intents, though ToJSON still adds intents when the field exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Intents_GXBaseCollection_Json()
		{
			return ((gxTv_SdtWatsonResponse_Intents != null) && (gxTv_SdtWatsonResponse_Intents.Count > 0));
		}
		[SoapElement(ElementName="entities" )]
		[XmlArray(ElementName="entities"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtWatsonEntity> gxTpr_Entities_GXBaseCollection
		{
			get {
				if ( gxTv_SdtWatsonResponse_Entities == null )
				{
					gxTv_SdtWatsonResponse_Entities = new GXBaseCollection<SdtWatsonEntity>(context, "WatsonEntity", "");
				}
				return gxTv_SdtWatsonResponse_Entities ; }
			set {
				gxTv_SdtWatsonResponse_Entities_N = false;
				gxTv_SdtWatsonResponse_Entities = value;
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtWatsonEntity> gxTpr_Entities
		{
			get {
				if ( gxTv_SdtWatsonResponse_Entities == null )
				{
					gxTv_SdtWatsonResponse_Entities = new GXBaseCollection<SdtWatsonEntity>(context, "WatsonEntity", "");
				}
				 gxTv_SdtWatsonResponse_Entities_N = false;
				SetDirty("Entities");
				return gxTv_SdtWatsonResponse_Entities ; }
			set { gxTv_SdtWatsonResponse_Entities_N = false;
				gxTv_SdtWatsonResponse_Entities = value;
				SetDirty("Entities");
			}
		}

		public void gxTv_SdtWatsonResponse_Entities_SetNull()
		{
			gxTv_SdtWatsonResponse_Entities_N = true;
			gxTv_SdtWatsonResponse_Entities = null;
		}

		public bool gxTv_SdtWatsonResponse_Entities_IsNull()
		{
			return (gxTv_SdtWatsonResponse_Entities==null) ;
		}

		public bool ShouldSerializegxTpr_Entities_GXBaseCollection_Json()
		{
			return ((gxTv_SdtWatsonResponse_Entities != null) && (gxTv_SdtWatsonResponse_Entities.Count > 0));
		}

		/// <summary>
		/// True when at least one member would be emitted; the leading false only seeds the chain.
		/// Example: with output, context and input null and two intents, the intents test makes the
		/// result true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return false
			|| ShouldSerializegxTpr_Output_Json() 
			|| ShouldSerializegxTpr_Context_Json() 
			|| ShouldSerializegxTpr_Input_Json() 
			|| ShouldSerializegxTpr_Intents_GXBaseCollection_Json() 
			|| ShouldSerializegxTpr_Entities_GXBaseCollection_Json() 
			;
		}

		/// <summary>
		/// Backed by a static field, so one type description is shared by every instance.
		/// </summary>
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
		/// Sets all five null flags without touching the fields, which start as null from their
		/// declarations.
		/// </summary>
		public void  initialize( )
		{
			gxTv_SdtWatsonResponse_Output_N = true;
			gxTv_SdtWatsonResponse_Context_N = true;
			gxTv_SdtWatsonResponse_Input_N = true;
			gxTv_SdtWatsonResponse_Intents_N = true;
			gxTv_SdtWatsonResponse_Entities_N = true;
		}
		static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtWatsonResponse_Output_N;
		protected SdtWatsonResponse_output gxTv_SdtWatsonResponse_Output=null ;
		protected bool gxTv_SdtWatsonResponse_Context_N;
		protected SdtWatsonResponse_context gxTv_SdtWatsonResponse_Context=null ;
		protected bool gxTv_SdtWatsonResponse_Input_N;
		protected SdtWatsonInput gxTv_SdtWatsonResponse_Input=null ;
		protected bool gxTv_SdtWatsonResponse_Intents_N;
		protected GXBaseCollection<SdtWatsonIntent> gxTv_SdtWatsonResponse_Intents=null ;
		protected bool gxTv_SdtWatsonResponse_Entities_N;
		protected GXBaseCollection<SdtWatsonEntity> gxTv_SdtWatsonResponse_Entities=null ;
	}

	[DataContractAttribute(Name="WatsonResponse" , Namespace="Chatbot" )]
	[GxJsonSerialization("default")]
	public class SdtWatsonResponse_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_RESTInterface() : base()
		{
		}

		public SdtWatsonResponse_RESTInterface( SdtWatsonResponse psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Order fixes the member sequence from 0 to 4. EmitDefaultValue=false, combined with the
		/// null the getter returns, drops any member whose ShouldSerialize test fails.
		/// </summary>
		[DataMember(Name="output", Order=0, EmitDefaultValue=false)]
		public SdtWatsonResponse_output_RESTInterface gxTpr_Output
		{
			get {
				// The test has already ensured the field exists, so no object is created here. The
				// read still clears the flag and marks output dirty.
				if (sdt.ShouldSerializegxTpr_Output_Json()) return  new SdtWatsonResponse_output_RESTInterface(sdt.gxTpr_Output) ; else return null; }
			set {
				// Stores the inner object carried by the incoming wrapper, not the wrapper itself.
				sdt.gxTpr_Output = value.sdt;
			}
		}

		[DataMember(Name="context", Order=1, EmitDefaultValue=false)]
		public SdtWatsonResponse_context_RESTInterface gxTpr_Context
		{
			get {
				if (sdt.ShouldSerializegxTpr_Context_Json()) return  new SdtWatsonResponse_context_RESTInterface(sdt.gxTpr_Context) ; else return null; }
			set {
				sdt.gxTpr_Context = value.sdt;
			}
		}

		[DataMember(Name="input", Order=2, EmitDefaultValue=false)]
		public SdtWatsonInput_RESTInterface gxTpr_Input
		{
			get {
				if (sdt.ShouldSerializegxTpr_Input_Json()) return  new SdtWatsonInput_RESTInterface(sdt.gxTpr_Input) ; else return null; }
			set {
				sdt.gxTpr_Input = value.sdt;
			}
		}

		[DataMember(Name="intents", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonIntent_RESTInterface> gxTpr_Intents
		{
			get {
				// Builds a new wrapper collection over the SDT's intents on each read.
				if (sdt.ShouldSerializegxTpr_Intents_GXBaseCollection_Json()) return new GxGenericCollection<SdtWatsonIntent_RESTInterface>(sdt.gxTpr_Intents); else return null; }
			set {
				// Hands the SDT's intents collection, which its getter creates on demand, to the
				// incoming value's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Intents);
			}
		}

		[DataMember(Name="entities", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonEntity_RESTInterface> gxTpr_Entities
		{
			get {
				if (sdt.ShouldSerializegxTpr_Entities_GXBaseCollection_Json()) return new GxGenericCollection<SdtWatsonEntity_RESTInterface>(sdt.gxTpr_Entities); else return null; }
			set {
				value.LoadCollection(sdt.gxTpr_Entities);
			}
		}
		#endregion

		/// <summary>
		/// Typed view over the base class's Sdt, so every property above works on the same wrapped
		/// instance.
		/// </summary>
		public SdtWatsonResponse sdt
		{
			get { 
				return (SdtWatsonResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this runs before any member
		/// is set and supplies an empty SdtWatsonResponse. That object comes from the parameterless
		/// constructor, so its context is unset.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonResponse() ;
			}
		}
	}
}
