/*
 * Defines the serializable data objects for a chatbot suggestion. A suggestion holds a label,
 * source and target dialog node names, and optional value, output and internal parts. Its value
 * part holds an optional input (suggestion id and text) plus collections of intents and entities.
 * Each GxUserType class writes itself to JSON in ToJSON, maps to XML/SOAP through attributes, and
 * records changed fields with SetDirty. Each class has a matching _RESTInterface wrapper. The
 * wrapper exposes the same fields as DataContract members, forwards reads and writes to the
 * wrapped object, and returns null for optional parts that their ShouldSerialize...Json check
 * reports as empty, so EmitDefaultValue=false drops them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[XmlRootAttribute(ElementName="Suggestion")]
[XmlType(TypeName="Suggestion" , Namespace="Chatbot" )]
[Serializable]
[XmlSerializerFormat]
public class SdtSuggestion : GxUserType
{
	/// <summary>
	/// Used by serializers. It sets the strings to empty but leaves context unset and the _N flags
	/// at their default false, unlike the context constructor, which runs initialize.
	/// </summary>
	public SdtSuggestion( )
	{
		/* Constructor for serialization */
		gxTv_SdtSuggestion_Label = "";

		gxTv_SdtSuggestion_Source_dialog_node = "";

		gxTv_SdtSuggestion_Dialog_node = "";

	}

	/// <summary>
	/// Stores the context so the getters can pass it to child objects they create lazily, then
	/// resets the fields through initialize.
	/// </summary>
	public SdtSuggestion(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	#region Json
	/// <summary>
	/// Static, so one table is shared by every SdtSuggestion. Nothing in this class adds entries,
	/// so JsonMap returns null for any key here, since a missing Hashtable key reads as null.
	/// </summary>
	private static Hashtable mapper;
	public override String JsonMap(String value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (String)mapper[value]; ;
	}

	/// <summary>
	/// Delegates with includeState true; the overload never reads that flag.
	/// </summary>
	public override void ToJSON()
	{
		ToJSON(true) ;
		return;
	}

	/// <summary>
	/// The three strings are always written, even when empty. The nested parts are written only
	/// when their field is non-null. This reads the fields rather than the getters, because a
	/// getter would create an empty child and mark it dirty, which would make every suggestion emit
	/// value, output and internal.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("label", gxTpr_Label, false);

		if (gxTv_SdtSuggestion_Value != null)
		{
			AddObjectProperty("value", gxTv_SdtSuggestion_Value, false);
		}
		if (gxTv_SdtSuggestion_Output != null)
		{
			AddObjectProperty("output", gxTv_SdtSuggestion_Output, false);
		}
		AddObjectProperty("source_dialog_node", gxTpr_Source_dialog_node, false);

		AddObjectProperty("dialog_node", gxTpr_Dialog_node, false);

		if (gxTv_SdtSuggestion_Internal != null)
		{
			AddObjectProperty("internal", gxTv_SdtSuggestion_Internal, false);
		}
		return;
	}
	#endregion

	#region Properties

	[SoapElement(ElementName="label")]
	[XmlElement(ElementName="label")]
	public string gxTpr_Label
	{
		get {
			return gxTv_SdtSuggestion_Label; 
		}
		set {
			gxTv_SdtSuggestion_Label = value;
			SetDirty("Label");
		}
	}



	[SoapElement(ElementName="value" )]
	[XmlElement(ElementName="value")]
	public SdtSuggestion_value gxTpr_Value
	{
		// Reading is not side-effect free: a missing child is created with this instance's
		// context, its null flag is cleared and it is marked dirty. After one read, ToJSON will
		// emit it even if nothing was set on it.
		get {
			if ( gxTv_SdtSuggestion_Value == null )
			{
				gxTv_SdtSuggestion_Value = new SdtSuggestion_value(context);
			}
			gxTv_SdtSuggestion_Value_N = false;
			SetDirty("Value");
			return gxTv_SdtSuggestion_Value  ;
		}
		// Assigning null clears the _N flag but leaves the field null.
		// gxTv_SdtSuggestion_Value_IsNull still returns true, because it checks only the
		// reference.
		set {			
			gxTv_SdtSuggestion_Value_N = false;
			gxTv_SdtSuggestion_Value = value;
			SetDirty("Value");
		}
	}

	/// <summary>
	/// Restores the "absent" state, so ToJSON and ShouldSerializegxTpr_Value_Json skip the part
	/// again.
	/// </summary>
	public void gxTv_SdtSuggestion_Value_SetNull()
	{
		gxTv_SdtSuggestion_Value_N = true;
		gxTv_SdtSuggestion_Value = null;
	}

	/// <summary>
	/// Decides by the reference alone; gxTv_SdtSuggestion_Value_N is not consulted.
	/// </summary>
	public bool gxTv_SdtSuggestion_Value_IsNull()
	{
		if (gxTv_SdtSuggestion_Value == null)
		{
			return true ;
		}
		return false ;
	}

	/// <summary>
	/// True only when the child exists and its own ShouldSerializeSdtJson agrees. The REST wrapper
	/// uses this to return null instead of an empty object.
	/// </summary>
	public bool ShouldSerializegxTpr_Value_Json()
	{
		return (gxTv_SdtSuggestion_Value != null && gxTv_SdtSuggestion_Value.ShouldSerializeSdtJson());

	}
	[SoapElement(ElementName="output" )]
	[XmlElement(ElementName="output")]
	public SdtSuggestion_output gxTpr_Output
	{
		// Same lazy-create, clear-null-flag and mark-dirty-on-read behaviour as gxTpr_Value.
		get {
			if ( gxTv_SdtSuggestion_Output == null )
			{
				gxTv_SdtSuggestion_Output = new SdtSuggestion_output(context);
			}
			gxTv_SdtSuggestion_Output_N = false;
			SetDirty("Output");
			return gxTv_SdtSuggestion_Output  ;
		}
		set {			
			gxTv_SdtSuggestion_Output_N = false;
			gxTv_SdtSuggestion_Output = value;
			SetDirty("Output");
		}
	}

	public void gxTv_SdtSuggestion_Output_SetNull()
	{
		gxTv_SdtSuggestion_Output_N = true;
		gxTv_SdtSuggestion_Output = null;
	}

	public bool gxTv_SdtSuggestion_Output_IsNull()
	{
		if (gxTv_SdtSuggestion_Output == null)
		{
			return true ;
		}
		return false ;
	}

	/// <summary>
	/// Same rule as for value: the child must exist and report content of its own.
	/// </summary>
	public bool ShouldSerializegxTpr_Output_Json()
	{
		return (gxTv_SdtSuggestion_Output != null && gxTv_SdtSuggestion_Output.ShouldSerializeSdtJson());

	}

	[SoapElement(ElementName="source_dialog_node")]
	[XmlElement(ElementName="source_dialog_node")]
	public string gxTpr_Source_dialog_node
	{
		get {
			return gxTv_SdtSuggestion_Source_dialog_node; 
		}
		set {
			gxTv_SdtSuggestion_Source_dialog_node = value;
			SetDirty("Source_dialog_node");
		}
	}


	[SoapElement(ElementName="dialog_node")]
	[XmlElement(ElementName="dialog_node")]
	public string gxTpr_Dialog_node
	{
		get {
			return gxTv_SdtSuggestion_Dialog_node; 
		}
		set {
			gxTv_SdtSuggestion_Dialog_node = value;
			SetDirty("Dialog_node");
		}
	}


	[SoapElement(ElementName="internal" )]
	[XmlElement(ElementName="internal")]
	public SdtSuggestion_internal gxTpr_Internal
	{
		// Same lazy-create, clear-null-flag and mark-dirty-on-read behaviour as gxTpr_Value.
		get {
			if ( gxTv_SdtSuggestion_Internal == null )
			{
				gxTv_SdtSuggestion_Internal = new SdtSuggestion_internal(context);
			}
			gxTv_SdtSuggestion_Internal_N = false;
			SetDirty("Internal");
			return gxTv_SdtSuggestion_Internal  ;
		}
		set {			
			gxTv_SdtSuggestion_Internal_N = false;
			gxTv_SdtSuggestion_Internal = value;
			SetDirty("Internal");
		}
	}

	public void gxTv_SdtSuggestion_Internal_SetNull()
	{
		gxTv_SdtSuggestion_Internal_N = true;
		gxTv_SdtSuggestion_Internal = null;
	}

	public bool gxTv_SdtSuggestion_Internal_IsNull()
	{
		if (gxTv_SdtSuggestion_Internal == null)
		{
			return true ;
		}
		return false ;
	}

	public bool ShouldSerializegxTpr_Internal_Json()
	{
		return (gxTv_SdtSuggestion_Internal != null && gxTv_SdtSuggestion_Internal.ShouldSerializeSdtJson());

	}
	#endregion
	/// <summary>
	/// Always true, because label and both dialog node strings are always written, so a suggestion
	/// is never treated as empty.
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
		return true;
	}

	#region Declaration

	/// <summary>
	/// Static per class, so the type info set through TypeInfo is shared by all SdtSuggestion
	/// instances.
	/// </summary>
	[XmlIgnore]
	[SoapIgnore]
	static GXTypeInfo _typeProps ;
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

	protected string gxTv_SdtSuggestion_Label;

	/// <summary>
	/// Each _N flag pairs with the child field after it. It is true after initialize or SetNull,
	/// and false after any get or set of the matching property.
	/// </summary>
	protected bool gxTv_SdtSuggestion_Value_N;
	protected SdtSuggestion_value gxTv_SdtSuggestion_Value = null ;
	protected bool gxTv_SdtSuggestion_Output_N;
	protected SdtSuggestion_output gxTv_SdtSuggestion_Output = null ;
	protected string gxTv_SdtSuggestion_Source_dialog_node;

	protected string gxTv_SdtSuggestion_Dialog_node;

	protected bool gxTv_SdtSuggestion_Internal_N;
	protected SdtSuggestion_internal gxTv_SdtSuggestion_Internal = null ;
	#endregion

	/// <summary>
	/// Resets the strings and marks all three children as null. It does not clear child references
	/// already held; on a new object those fields are already null from their initializers.
	/// </summary>
	public void initialize()
	{
		gxTv_SdtSuggestion_Label = "";
		gxTv_SdtSuggestion_Value_N = true;
		gxTv_SdtSuggestion_Output_N = true;
		gxTv_SdtSuggestion_Source_dialog_node = "";
		gxTv_SdtSuggestion_Dialog_node = "";
		gxTv_SdtSuggestion_Internal_N = true;
		return  ;
	}

}
/// <summary>
/// DataContract view of SdtSuggestion used for REST JSON. The IRequiresSessionState marker lets
/// ASP.NET give it session access. Member Order fixes the JSON field order, label first.
/// </summary>
[DataContract(Name="Suggestion", Namespace="Chatbot")]
[GxJsonSerialization("default")]
public class SdtSuggestion_RESTInterface : GxGenericCollectionItem<SdtSuggestion>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSuggestion_RESTInterface( ) : base()
	{	
	}

	/// <summary>
	/// Wraps the given object; the sdt property reads it back from the base Sdt.
	/// </summary>
	public SdtSuggestion_RESTInterface( SdtSuggestion psdt ) : base(psdt)
	{	
	}


	[DataMemberAttribute(Name="label", Order=0)]
	public  string gxTpr_Label
	{
		get { 
			return sdt.gxTpr_Label;

		}
		set { 
			sdt.gxTpr_Label = value;
		}
	}

	/// <summary>
	/// When the value part is absent or has no content, the getter returns null and
	/// EmitDefaultValue=false omits the member. Otherwise each read builds a new wrapper around the
	/// same child. The getter reaches gxTpr_Value only after the check proves the child exists, so
	/// it creates nothing. The setter needs a non-null argument because it dereferences value.sdt.
	/// </summary>
	[DataMemberAttribute(Name="value", Order=1, EmitDefaultValue=false)]
	public  SdtSuggestion_value_RESTInterface gxTpr_Value
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Value_Json()) 
				return new SdtSuggestion_value_RESTInterface(sdt.gxTpr_Value); 
			else return null;
		}
		set {
			sdt.gxTpr_Value = value.sdt;
		}
	}

	/// <summary>
	/// Same pattern as gxTpr_Value, based on ShouldSerializegxTpr_Output_Json.
	/// </summary>
	[DataMemberAttribute(Name="output", Order=2, EmitDefaultValue=false)]
	public  SdtSuggestion_output_RESTInterface gxTpr_Output
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Output_Json()) 
				return new SdtSuggestion_output_RESTInterface(sdt.gxTpr_Output); 
			else return null;
		}
		set {
			sdt.gxTpr_Output = value.sdt;
		}
	}

	[DataMemberAttribute(Name="source_dialog_node", Order=3)]
	public  string gxTpr_Source_dialog_node
	{
		get { 
			return sdt.gxTpr_Source_dialog_node;

		}
		set { 
			sdt.gxTpr_Source_dialog_node = value;
		}
	}

	[DataMemberAttribute(Name="dialog_node", Order=4)]
	public  string gxTpr_Dialog_node
	{
		get { 
			return sdt.gxTpr_Dialog_node;

		}
		set { 
			sdt.gxTpr_Dialog_node = value;
		}
	}

	/// <summary>
	/// Same pattern as gxTpr_Value, based on ShouldSerializegxTpr_Internal_Json.
	/// </summary>
	[DataMemberAttribute(Name="internal", Order=5, EmitDefaultValue=false)]
	public  SdtSuggestion_internal_RESTInterface gxTpr_Internal
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Internal_Json()) 
				return new SdtSuggestion_internal_RESTInterface(sdt.gxTpr_Internal); 
			else return null;
		}
		set {
			sdt.gxTpr_Internal = value.sdt;
		}
	}


	#region Wrapped SDT

	/// <summary>
	/// Typed access to the base Sdt. Every forwarding property above reads and writes through it.
	/// </summary>
	public  SdtSuggestion sdt
	{
		get { 
			return (SdtSuggestion)Sdt;
		}
		set { 
			Sdt = value;
		}
	}


	/// <summary>
	/// DataContract deserialization does not run constructors, so Sdt would be null when the member
	/// setters run. This creates a bare SdtSuggestion first. That object has no context and no
	/// initialize call, so its _N flags stay false.
	/// </summary>
	[OnDeserializing]
	void checkSdt(StreamingContext ctx)
	{
		if (sdt == null)
		{
			sdt = new SdtSuggestion() ;
		}
	}
	#endregion
}
/// <summary>
/// Value part of a suggestion: an optional input plus intent and entity collections, all absent
/// until set or read.
/// </summary>
[XmlRootAttribute(ElementName="Suggestion.value")]
[XmlType(TypeName="Suggestion.value" , Namespace="Chatbot" )]
[Serializable]
[XmlSerializerFormat]
public class SdtSuggestion_value : GxUserType
{
	public SdtSuggestion_value( )
	{
		/* Constructor for serialization */
	}

	public SdtSuggestion_value(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	#region Json
	private static Hashtable mapper;
	public override String JsonMap(String value)
	{
		if (mapper == null)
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
	/// Each member is written only when its field is non-null. An existing but empty intents or
	/// entities collection is still written here, whereas the ShouldSerialize checks below need at
	/// least one item.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		if (gxTv_SdtSuggestion_value_Input != null)
		{
			AddObjectProperty("input", gxTv_SdtSuggestion_value_Input, false);
		}
		if (gxTv_SdtSuggestion_value_Intents != null)
		{
			AddObjectProperty("intents", gxTv_SdtSuggestion_value_Intents, false);
		}
		if (gxTv_SdtSuggestion_value_Entities != null)
		{
			AddObjectProperty("entities", gxTv_SdtSuggestion_value_Entities, false);
		}
		return;
	}
	#endregion

	#region Properties

	[SoapElement(ElementName="input" )]
	[XmlElement(ElementName="input")]
	public SdtSuggestion_value_input gxTpr_Input
	{
		// Same lazy-create, clear-null-flag and mark-dirty-on-read behaviour as
		// SdtSuggestion.gxTpr_Value.
		get {
			if ( gxTv_SdtSuggestion_value_Input == null )
			{
				gxTv_SdtSuggestion_value_Input = new SdtSuggestion_value_input(context);
			}
			gxTv_SdtSuggestion_value_Input_N = false;
			SetDirty("Input");
			return gxTv_SdtSuggestion_value_Input  ;
		}
		set {			
			gxTv_SdtSuggestion_value_Input_N = false;
			gxTv_SdtSuggestion_value_Input = value;
			SetDirty("Input");
		}
	}

	public void gxTv_SdtSuggestion_value_Input_SetNull()
	{
		gxTv_SdtSuggestion_value_Input_N = true;
		gxTv_SdtSuggestion_value_Input = null;
	}

	public bool gxTv_SdtSuggestion_value_Input_IsNull()
	{
		if (gxTv_SdtSuggestion_value_Input == null)
		{
			return true ;
		}
		return false ;
	}

	public bool ShouldSerializegxTpr_Input_Json()
	{
		return (gxTv_SdtSuggestion_value_Input != null && gxTv_SdtSuggestion_value_Input.ShouldSerializeSdtJson());

	}
	/// <summary>
	/// This XML/SOAP-facing property shares its field with gxTpr_Intents. Its getter creates the
	/// collection but neither clears the null flag nor calls SetDirty. Its setter clears the flag
	/// without SetDirty. Code that needs change tracking uses gxTpr_Intents instead.
	/// </summary>
	[SoapElement(ElementName="intents")]
	[XmlArray(ElementName="intents"  )]
	[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
	public GXBaseCollection<SdtWatsonIntent> gxTpr_Intents_GXBaseCollection
	{
		get {
			if ( gxTv_SdtSuggestion_value_Intents == null )
			{
				// Created empty, with the item type name "WatsonIntent" and the context of this
				// instance.
				gxTv_SdtSuggestion_value_Intents = new GXBaseCollection<SdtWatsonIntent>(context, "WatsonIntent", "");
			}
			return gxTv_SdtSuggestion_value_Intents  ;
		}
		set {
			gxTv_SdtSuggestion_value_Intents_N = false;
			gxTv_SdtSuggestion_value_Intents = value;
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public GXBaseCollection<SdtWatsonIntent> gxTpr_Intents
	{
		get {
			if ( gxTv_SdtSuggestion_value_Intents == null )
			{
				gxTv_SdtSuggestion_value_Intents = new GXBaseCollection<SdtWatsonIntent>(context, "WatsonIntent", "");
			}
			gxTv_SdtSuggestion_value_Intents_N = false;
			SetDirty("Intents");
			return gxTv_SdtSuggestion_value_Intents  ;
		}
		set {			
			gxTv_SdtSuggestion_value_Intents_N = false;
			gxTv_SdtSuggestion_value_Intents = value;
			SetDirty("Intents");
		}
	}

	public void gxTv_SdtSuggestion_value_Intents_SetNull()
	{
		gxTv_SdtSuggestion_value_Intents_N = true;
		gxTv_SdtSuggestion_value_Intents = null;
	}

	public bool gxTv_SdtSuggestion_value_Intents_IsNull()
	{
		if (gxTv_SdtSuggestion_value_Intents == null)
		{
			return true ;
		}
		return false ;
	}

	/// <summary>
	/// Needs at least one item. For example, a collection with 0 intents counts as absent and the
	/// REST getter returns null for it.
	/// </summary>
	public bool ShouldSerializegxTpr_Intents_GXBaseCollection_Json()
	{
		return (gxTv_SdtSuggestion_value_Intents != null && gxTv_SdtSuggestion_value_Intents.Count > 0);

	}
	/// <summary>
	/// Same split as intents: this XML/SOAP property shares its field with gxTpr_Entities and skips
	/// SetDirty.
	/// </summary>
	[SoapElement(ElementName="entities" )]
	[XmlArray(ElementName="entities"  )]
	[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
	public GXBaseCollection<SdtWatsonEntity> gxTpr_Entities_GXBaseCollection
	{
		get {
			if ( gxTv_SdtSuggestion_value_Entities == null )
			{
				gxTv_SdtSuggestion_value_Entities = new GXBaseCollection<SdtWatsonEntity>(context, "WatsonEntity", "");
			}
			return gxTv_SdtSuggestion_value_Entities  ;
		}
		set {
			gxTv_SdtSuggestion_value_Entities_N = false;
			gxTv_SdtSuggestion_value_Entities = value;
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public GXBaseCollection<SdtWatsonEntity> gxTpr_Entities
	{
		get {
			if ( gxTv_SdtSuggestion_value_Entities == null )
			{
				gxTv_SdtSuggestion_value_Entities = new GXBaseCollection<SdtWatsonEntity>(context, "WatsonEntity", "");
			}
			gxTv_SdtSuggestion_value_Entities_N = false;
			SetDirty("Entities");
			return gxTv_SdtSuggestion_value_Entities  ;
		}
		set {			
			gxTv_SdtSuggestion_value_Entities_N = false;
			gxTv_SdtSuggestion_value_Entities = value;
			SetDirty("Entities");
		}
	}

	public void gxTv_SdtSuggestion_value_Entities_SetNull()
	{
		gxTv_SdtSuggestion_value_Entities_N = true;
		gxTv_SdtSuggestion_value_Entities = null;
	}

	public bool gxTv_SdtSuggestion_value_Entities_IsNull()
	{
		if (gxTv_SdtSuggestion_value_Entities == null)
		{
			return true ;
		}
		return false ;
	}

	/// <summary>
	/// Needs at least one entity, the same rule as for intents.
	/// </summary>
	public bool ShouldSerializegxTpr_Entities_GXBaseCollection_Json()
	{
		return (gxTv_SdtSuggestion_value_Entities != null && gxTv_SdtSuggestion_value_Entities.Count > 0);

	}
	#endregion
	/// <summary>
	/// True when any of the three members has content. For example, with no input, 0 intents and 2
	/// entities it returns true. With no input and two empty collections it returns false, and
	/// SdtSuggestion's REST getter then omits "value".
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
		return (ShouldSerializegxTpr_Input_Json() || ShouldSerializegxTpr_Intents_GXBaseCollection_Json() || ShouldSerializegxTpr_Entities_GXBaseCollection_Json());
	}

	#region Declaration

	[XmlIgnore]
	[SoapIgnore]
	static GXTypeInfo _typeProps ;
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

	protected bool gxTv_SdtSuggestion_value_Input_N;
	protected SdtSuggestion_value_input gxTv_SdtSuggestion_value_Input = null ;
	protected bool gxTv_SdtSuggestion_value_Intents_N;
	protected GXBaseCollection<SdtWatsonIntent> gxTv_SdtSuggestion_value_Intents = null ;
	protected bool gxTv_SdtSuggestion_value_Entities_N;
	protected GXBaseCollection<SdtWatsonEntity> gxTv_SdtSuggestion_value_Entities = null ;
	#endregion

	/// <summary>
	/// Marks all three members as null; the fields themselves stay null from their initializers.
	/// </summary>
	public void initialize()
	{
		gxTv_SdtSuggestion_value_Input_N = true;
		gxTv_SdtSuggestion_value_Intents_N = true;
		gxTv_SdtSuggestion_value_Entities_N = true;
		return  ;
	}

}
/// <summary>
/// DataContract view of SdtSuggestion_value for REST JSON, in the order input, intents, entities.
/// </summary>
[DataContract(Name="Suggestion.value", Namespace="Chatbot")]
[GxJsonSerialization("default")]
public class SdtSuggestion_value_RESTInterface : GxGenericCollectionItem<SdtSuggestion_value>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSuggestion_value_RESTInterface( ) : base()
	{	
	}

	public SdtSuggestion_value_RESTInterface( SdtSuggestion_value psdt ) : base(psdt)
	{	
	}


	/// <summary>
	/// Returns null when input is absent, so EmitDefaultValue=false drops it. The setter
	/// dereferences value.sdt, so it needs a non-null argument.
	/// </summary>
	[DataMemberAttribute(Name="input", Order=0, EmitDefaultValue=false)]
	public  SdtSuggestion_value_input_RESTInterface gxTpr_Input
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Input_Json()) 
				return new SdtSuggestion_value_input_RESTInterface(sdt.gxTpr_Input); 
			else return null;
		}
		set {
			sdt.gxTpr_Input = value.sdt;
		}
	}

	/// <summary>
	/// The getter wraps the intent collection only when it holds items, otherwise it returns null.
	/// The setter passes the SDT's collection to LoadCollection on the incoming collection. Reading
	/// gxTpr_Intents for that call creates the collection if missing and marks it dirty.
	/// </summary>
	[DataMemberAttribute(Name="intents", Order=1, EmitDefaultValue=false)]
	public  GxGenericCollection<SdtWatsonIntent_RESTInterface> gxTpr_Intents
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Intents_GXBaseCollection_Json()) 
				return new GxGenericCollection<SdtWatsonIntent_RESTInterface>(sdt.gxTpr_Intents); 
			else return null;
		}
		set {
			value.LoadCollection(sdt.gxTpr_Intents);
		}
	}

	/// <summary>
	/// Same behaviour as gxTpr_Intents, for entities.
	/// </summary>
	[DataMemberAttribute(Name="entities", Order=2, EmitDefaultValue=false)]
	public  GxGenericCollection<SdtWatsonEntity_RESTInterface> gxTpr_Entities
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Entities_GXBaseCollection_Json()) 
				return new GxGenericCollection<SdtWatsonEntity_RESTInterface>(sdt.gxTpr_Entities); 
			else return null;
		}
		set {
			value.LoadCollection(sdt.gxTpr_Entities);
		}
	}


	#region Wrapped SDT

	public  SdtSuggestion_value sdt
	{
		get { 
			return (SdtSuggestion_value)Sdt;
		}
		set { 
			Sdt = value;
		}
	}


	/// <summary>
	/// Ensures a bare SdtSuggestion_value exists before deserialized members are assigned, because
	/// no constructor runs.
	/// </summary>
	[OnDeserializing]
	void checkSdt(StreamingContext ctx)
	{
		if (sdt == null)
		{
			sdt = new SdtSuggestion_value() ;
		}
	}
	#endregion
}
/// <summary>
/// Input part of a suggestion value: a suggestion id and a text, both defaulting to empty strings.
/// </summary>
[XmlRootAttribute(ElementName="Suggestion.value.input")]
[XmlType(TypeName="Suggestion.value.input" , Namespace="Chatbot" )]
[Serializable]
[XmlSerializerFormat]
public class SdtSuggestion_value_input : GxUserType
{
	public SdtSuggestion_value_input( )
	{
		/* Constructor for serialization */
		gxTv_SdtSuggestion_value_input_Suggestion_id = "";

		gxTv_SdtSuggestion_value_input_Text = "";

	}

	public SdtSuggestion_value_input(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	#region Json
	private static Hashtable mapper;
	public override String JsonMap(String value)
	{
		if (mapper == null)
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
	/// Both strings are always written, including empty ones.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("suggestion_id", gxTpr_Suggestion_id, false);

		AddObjectProperty("text", gxTpr_Text, false);

		return;
	}
	#endregion

	#region Properties

	[SoapElement(ElementName="suggestion_id")]
	[XmlElement(ElementName="suggestion_id")]
	public string gxTpr_Suggestion_id
	{
		get {
			return gxTv_SdtSuggestion_value_input_Suggestion_id; 
		}
		set {
			gxTv_SdtSuggestion_value_input_Suggestion_id = value;
			SetDirty("Suggestion_id");
		}
	}

	[SoapElement(ElementName="text")]
	[XmlElement(ElementName="text")]
	public string gxTpr_Text
	{
		get {
			return gxTv_SdtSuggestion_value_input_Text; 
		}
		set {
			gxTv_SdtSuggestion_value_input_Text = value;
			SetDirty("Text");
		}
	}

	#endregion
	/// <summary>
	/// Always true. Once an input object exists, even with empty strings,
	/// SdtSuggestion_value.ShouldSerializegxTpr_Input_Json reports content and the input is
	/// serialized.
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
		return true;
	}

	#region Declaration

	[XmlIgnore]
	[SoapIgnore]
	static GXTypeInfo _typeProps ;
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

	protected string gxTv_SdtSuggestion_value_input_Suggestion_id;

	protected string gxTv_SdtSuggestion_value_input_Text;

	#endregion

	/// <summary>
	/// Resets both strings to empty, the same state the parameterless constructor sets.
	/// </summary>
	public void initialize()
	{
		gxTv_SdtSuggestion_value_input_Suggestion_id = "";
		gxTv_SdtSuggestion_value_input_Text = "";
		return  ;
	}

}
/// <summary>
/// DataContract view of SdtSuggestion_value_input. Both members are always emitted, suggestion_id
/// first.
/// </summary>
[DataContract(Name="Suggestion.value.input", Namespace="Chatbot")]
[GxJsonSerialization("default")]
public class SdtSuggestion_value_input_RESTInterface : GxGenericCollectionItem<SdtSuggestion_value_input>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSuggestion_value_input_RESTInterface( ) : base()
	{	
	}

	public SdtSuggestion_value_input_RESTInterface( SdtSuggestion_value_input psdt ) : base(psdt)
	{	
	}


	/// <summary>
	/// Passes straight through to the wrapped object, so its SetDirty tracking still applies on
	/// write.
	/// </summary>
	[DataMemberAttribute(Name="suggestion_id", Order=0)]
	public  string gxTpr_Suggestion_id
	{
		get { 
			return sdt.gxTpr_Suggestion_id;

		}
		set { 
			sdt.gxTpr_Suggestion_id = value;
		}
	}

	[DataMemberAttribute(Name="text", Order=1)]
	public  string gxTpr_Text
	{
		get { 
			return sdt.gxTpr_Text;

		}
		set { 
			sdt.gxTpr_Text = value;
		}
	}


	#region Wrapped SDT

	/// <summary>
	/// Typed access to the base Sdt used by both forwarding properties.
	/// </summary>
	public  SdtSuggestion_value_input sdt
	{
		get { 
			return (SdtSuggestion_value_input)Sdt;
		}
		set { 
			Sdt = value;
		}
	}


	/// <summary>
	/// Creates a bare input object before deserialized members are assigned, because DataContract
	/// deserialization skips constructors.
	/// </summary>
	[OnDeserializing]
	void checkSdt(StreamingContext ctx)
	{
		if (sdt == null)
		{
			sdt = new SdtSuggestion_value_input() ;
		}
	}
	#endregion
}
}
