/*
 * Holds one intent record of a Dialogflow intent list and moves it between in-memory form, JSON
 * and XML/SOAP. The data class keeps each value in a protected field and exposes it through gxTpr_
 * properties whose setters, and some getters, call SetDirty with the member name. Collection
 * members are created on first read, and a companion _N flag is set by SetNull and cleared by
 * setters. ToJSON builds the JSON form through AddObjectProperty, while the XML attributes drive
 * XML and SOAP. The REST wrapper forwards each DataMember to the wrapped instance and returns null
 * for empty collections so they are left out of the output.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.XML;
using System.Xml;
using GeneXus.Gif;

namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
	/// <summary>
	/// Data type for one intent item; its XML root and type name carry the dotted name
	/// "DialogflowListIntents.intentsItem" in the "Chatbot" namespace, which must match what the
	/// serializers read and write.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "DialogflowListIntents.intentsItem")]
	[XmlType(TypeName = "DialogflowListIntents.intentsItem", Namespace = "Chatbot")]
	[Serializable]
	public class SdtDialogflowListIntents_intentsItem : GxUserType
	{
		/// <summary>
		/// Parameterless path used by serializers: no context is stored, the five strings start as
		/// "", and the _N flags keep their default of false.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem()
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowListIntents_intentsItem_Name = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Displayname = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Webhookstate = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Parentfollowupintentname = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Action = "";
		}

		/// <summary>
		/// Context-aware path: the context is stored before initialize runs, because the collection
		/// getters later pass this context to every GXBaseCollection they create.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance; it starts null and is only created
		/// inside JsonMap.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Static backing store for TypeInfo, shared by all instances of this class rather than
		/// held per object.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Creates the shared table on the first call, then returns the entry stored under value,
		/// cast to string; a key with no entry yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Parameterless overload that forwards to ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Writes the scalar members every time, even when empty or zero, so "" and 0 still appear.
		/// Each collection is written only when its field is non-null, so an empty but created
		/// collection still appears as an empty array.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("displayName", gxTpr_Displayname, false);
			AddObjectProperty("priority", gxTpr_Priority, false);
			AddObjectProperty("webhookState", gxTpr_Webhookstate, false);
			// Reading gxTpr_Inputcontextnames, or its XML twin, creates an empty collection, so
			// after any read this check passes and "inputContextNames" is emitted as an empty
			// array.
			if (gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames != null)
			{
				AddObjectProperty("inputContextNames", gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames, false);
			}
			if (gxTv_SdtDialogflowListIntents_intentsItem_Events != null)
			{
				AddObjectProperty("events", gxTv_SdtDialogflowListIntents_intentsItem_Events, false);
			}
			if (gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases != null)
			{
				AddObjectProperty("trainingPhrases", gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases, false);
			}
			if (gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts != null)
			{
				AddObjectProperty("outputContexts", gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts, false);
			}
			if (gxTv_SdtDialogflowListIntents_intentsItem_Messages != null)
			{
				AddObjectProperty("messages", gxTv_SdtDialogflowListIntents_intentsItem_Messages, false);
			}
			// These three are written without a null check; the parentFollowupIntentName and
			// action fields start as "", so they appear as empty strings.
			AddObjectProperty("parentFollowupIntentName", gxTpr_Parentfollowupintentname, false);
			AddObjectProperty("isFallback", gxTpr_Isfallback, false);
			AddObjectProperty("action", gxTpr_Action, false);
			if (gxTv_SdtDialogflowListIntents_intentsItem_Parameters != null)
			{
				AddObjectProperty("parameters", gxTv_SdtDialogflowListIntents_intentsItem_Parameters, false);
			}
		}

		[SoapElement(ElementName = "name")]
		[XmlElement(ElementName = "name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Name; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "displayName")]
		[XmlElement(ElementName = "displayName")]
		public string gxTpr_Displayname
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Displayname; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Displayname = value;
				SetDirty("Displayname");
			}
		}

		/// <summary>
		/// XML/SOAP text form of priority, formatted with the invariant culture, so 0.5 is written
		/// as "0.5" whatever the thread culture is. The setter parses through NumberUtil.Val and
		/// writes the field directly, without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName = "priority")]
		[XmlElement(ElementName = "priority")]
		public string gxTpr_Priority_double
		{
			get {
				return Convert.ToString(gxTv_SdtDialogflowListIntents_intentsItem_Priority, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Priority = NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Typed priority used by code and by ToJSON; hidden from XML and SOAP so that only the
		/// string form above is serialized.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Priority
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Priority; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Priority = value;
				SetDirty("Priority");
			}
		}

		[SoapElement(ElementName = "webhookState")]
		[XmlElement(ElementName = "webhookState")]
		public string gxTpr_Webhookstate
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Webhookstate; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Webhookstate = value;
				SetDirty("Webhookstate");
			}
		}


		/// <summary>
		/// XML-facing view of the input context names: each element is written as an "Item" child
		/// of "inputContextNames". Reading creates the list without marking it dirty, and setting
		/// clears the _N flag but calls no SetDirty.
		/// </summary>
		[SoapElement(ElementName = "inputContextNames")]
		[XmlArray(ElementName = "inputContextNames")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GxSimpleCollection<string> gxTpr_Inputcontextnames_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames = value;
			}
			
		}

		/// <summary>
		/// Program-facing view of the same field; unlike the XML view, even a read clears the _N
		/// flag and marks the member dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Inputcontextnames
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames = new GxSimpleCollection<string>();
				}
				// A read counts as a change here, because callers usually get the list in order to
				// add to it, and SetDirty is the only way that edit is recorded.
				gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N = false;
				SetDirty("Inputcontextnames");
				return gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames = value;
				SetDirty("Inputcontextnames");
			}
		}
		/// <summary>
		/// Sets the _N flag and drops the list; the next getter call creates a fresh empty list and
		/// clears the flag again.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag, so a created but empty list counts as not
		/// null.
		/// </summary>
		public bool gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames==null) ;
		}
		/// <summary>
		/// Used by the REST wrapper: true only when the list exists and holds at least one entry,
		/// so both null and empty lists are left out of REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Inputcontextnames_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames != null && gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Same pattern as inputContextNames, applied to event names: XML items are named "Item",
		/// the XML getter records no change, and the typed getter below marks it dirty.
		/// </summary>
		[SoapElement(ElementName = "events")]
		[XmlArray(ElementName = "events")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GxSimpleCollection<string> gxTpr_Events_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Events == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Events = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDialogflowListIntents_intentsItem_Events;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Events_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Events = value;
			}
			
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Events
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Events == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Events = new GxSimpleCollection<string>();
				}
				gxTv_SdtDialogflowListIntents_intentsItem_Events_N = false;
				SetDirty("Events");
				return gxTv_SdtDialogflowListIntents_intentsItem_Events;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Events_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Events = value;
				SetDirty("Events");
			}
		}
		public void gxTv_SdtDialogflowListIntents_intentsItem_Events_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Events_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Events = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_Events_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Events==null) ;
		}
		public bool ShouldSerializegxTpr_Events_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Events != null && gxTv_SdtDialogflowListIntents_intentsItem_Events.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Typed list of training phrase items, which is also the member XML uses, with
		/// "trainingPhrasesItem" elements. Reading marks it dirty but leaves the _N flag unchanged;
		/// only the setter clears the flag.
		/// </summary>
		[SoapElement(ElementName = "trainingPhrases")]
		[XmlArray(ElementName = "trainingPhrases")]
		[XmlArrayItem(ElementName = "trainingPhrasesItem", IsNullable = false)]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem> gxTpr_Trainingphrases
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases == null )
				{
					// The item type name given here is dotted, like the class's own XML name, and
					// the stored context is passed through; under the parameterless constructor
					// that context is null.
					gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem>( context, "DialogflowListIntents.intentsItem.trainingPhrasesItem", "");
				}
				SetDirty("Trainingphrases");
				return gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases = value;
				SetDirty("Trainingphrases");
			}
		}
		public void gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases==null) ;
		}
		/// <summary>
		/// Despite the GxSimpleCollection in its name, this tests the trainingPhrases collection;
		/// the REST getter calls it before touching gxTpr_Trainingphrases, so an absent list is not
		/// created just to be serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Trainingphrases_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases != null && gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Output contexts work like training phrases: created on first read, marked dirty on every
		/// read and write, written as "outputContextsItem" elements.
		/// </summary>
		[SoapElement(ElementName = "outputContexts")]
		[XmlArray(ElementName = "outputContexts")]
		[XmlArrayItem(ElementName = "outputContextsItem", IsNullable = false)]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem_outputContextsItem> gxTpr_Outputcontexts
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_outputContextsItem>( context, "DialogflowListIntents.intentsItem.outputContextsItem", "");
				}
				SetDirty("Outputcontexts");
				return gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts = value;
				SetDirty("Outputcontexts");
			}
		}
		public void gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts==null) ;
		}
		public bool ShouldSerializegxTpr_Outputcontexts_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts != null && gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Messages follow the same pattern: created on first read with the stored context, marked
		/// dirty on access, written as "messagesItem" elements.
		/// </summary>
		[SoapElement(ElementName = "messages")]
		[XmlArray(ElementName = "messages")]
		[XmlArrayItem(ElementName = "messagesItem", IsNullable = false)]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem_messagesItem> gxTpr_Messages
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Messages == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Messages = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_messagesItem>( context, "DialogflowListIntents.intentsItem.messagesItem", "");
				}
				SetDirty("Messages");
				return gxTv_SdtDialogflowListIntents_intentsItem_Messages;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Messages_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Messages = value;
				SetDirty("Messages");
			}
		}
		public void gxTv_SdtDialogflowListIntents_intentsItem_Messages_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Messages_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Messages = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_Messages_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Messages==null) ;
		}
		public bool ShouldSerializegxTpr_Messages_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Messages != null && gxTv_SdtDialogflowListIntents_intentsItem_Messages.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName = "parentFollowupIntentName")]
		[XmlElement(ElementName = "parentFollowupIntentName")]
		public string gxTpr_Parentfollowupintentname
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Parentfollowupintentname; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Parentfollowupintentname = value;
				SetDirty("Parentfollowupintentname");
			}
		}

		/// <summary>
		/// Plain bool with no null flag: it starts false, and ToJSON always writes it.
		/// </summary>
		[SoapElement(ElementName = "isFallback")]
		[XmlElement(ElementName = "isFallback")]
		public bool gxTpr_Isfallback
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Isfallback; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Isfallback = value;
				SetDirty("Isfallback");
			}
		}

		[SoapElement(ElementName = "action")]
		[XmlElement(ElementName = "action")]
		public string gxTpr_Action
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_Action; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_Action = value;
				SetDirty("Action");
			}
		}

		/// <summary>
		/// Parameters follow the same collection pattern, written as "parametersItem" elements;
		/// ToJSON emits them only when the field is non-null.
		/// </summary>
		[SoapElement(ElementName = "parameters")]
		[XmlArray(ElementName = "parameters")]
		[XmlArrayItem(ElementName = "parametersItem", IsNullable = false)]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem_parametersItem> gxTpr_Parameters
		{
			get {
				if ( gxTv_SdtDialogflowListIntents_intentsItem_Parameters == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_Parameters = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_parametersItem>( context, "DialogflowListIntents.intentsItem.parametersItem", "");
				}
				SetDirty("Parameters");
				return gxTv_SdtDialogflowListIntents_intentsItem_Parameters;
			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_Parameters_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_Parameters = value;
				SetDirty("Parameters");
			}
		}
		public void gxTv_SdtDialogflowListIntents_intentsItem_Parameters_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Parameters_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Parameters = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_Parameters_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_Parameters==null) ;
		}
		public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()
		{
			if (gxTv_SdtDialogflowListIntents_intentsItem_Parameters != null && gxTv_SdtDialogflowListIntents_intentsItem_Parameters.Count > 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Always true, so this type never asks to be left out of JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
return true;}
		 /// <summary>
		 /// Reads and writes the static _typeProps, so assigning it through any one instance
		 /// changes it for all of them.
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
		/// Backing fields. Each setter writes here and then calls SetDirty with the member name,
		/// and each string starts as "" after construction.
		/// </summary>
		protected string gxTv_SdtDialogflowListIntents_intentsItem_Name;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_Displayname;
		/// <summary>
		/// Priority and isFallback are not set in either constructor or in initialize, so they
		/// start at the defaults 0 and false.
		/// </summary>
		protected decimal gxTv_SdtDialogflowListIntents_intentsItem_Priority;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_Webhookstate;
		/// <summary>
		/// Each _N flag marks its paired collection as explicitly null; SetNull sets it, and
		/// setters and the typed getters clear it.
		/// </summary>
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N;
		protected GxSimpleCollection<string> gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames=null ;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Events_N;
		protected GxSimpleCollection<string> gxTv_SdtDialogflowListIntents_intentsItem_Events=null ;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem> gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases=null ;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem_outputContextsItem> gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts=null ;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Messages_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem_messagesItem> gxTv_SdtDialogflowListIntents_intentsItem_Messages=null ;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_Parentfollowupintentname;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Isfallback;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_Action;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_Parameters_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem_parametersItem> gxTv_SdtDialogflowListIntents_intentsItem_Parameters=null ;

		/// <summary>
		/// Resets the strings to "" and marks every collection as null through its _N flag. It
		/// leaves the collection references themselves untouched, so a list that already exists
		/// stays in place.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_Name = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Displayname = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Webhookstate = "";
			// A fresh object therefore starts with every collection marked null, and none of them
			// is built until something reads it.
			gxTv_SdtDialogflowListIntents_intentsItem_Inputcontextnames_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Events_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Trainingphrases_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Outputcontexts_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Messages_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_Parentfollowupintentname = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Action = "";
			gxTv_SdtDialogflowListIntents_intentsItem_Parameters_N = true;
			return  ;
		}

	}
	#region Rest interface
	/// <summary>
	/// REST/WCF view of the data class. DataMember Order fixes the JSON field order from 0 to 12,
	/// and every property forwards to the wrapped sdt instead of storing its own copy.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem", Namespace = "Chatbot")]
	public class SdtDialogflowListIntents_intentsItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by the data contract deserializer; checkSdt provides the wrapped object before any
		/// member is assigned.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_RESTInterface() : base()
		{
		}
		/// <summary>
		/// Wraps an existing instance, so REST setters change that same object.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_RESTInterface(SdtDialogflowListIntents_intentsItem psdt) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name = @"name", Order = 0)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name;

			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = @"displayName", Order = 1)]
		public  string gxTpr_Displayname
		{
			get {
				return sdt.gxTpr_Displayname;

			}
			set {
				sdt.gxTpr_Displayname = value;
			}
		}

		/// <summary>
		/// Priority travels over REST as text, unlike the decimal used in the data class.
		/// </summary>
		[DataMember(Name = @"priority", Order = 2)]
		public  string gxTpr_Priority
		{
			get {
				// Formats the value with a total length of 10 and 5 decimals, then trims the
				// leading padding: 0.5 gives "   0.50000", which becomes "0.50000".
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Priority, 10, 5));

			}
			set {
				// Parses with "." as the decimal separator whatever the culture, so "0.5" is
				// stored as 0.5.
				sdt.gxTpr_Priority = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = @"webhookState", Order = 3)]
		public  string gxTpr_Webhookstate
		{
			get {
				return sdt.gxTpr_Webhookstate;

			}
			set {
				sdt.gxTpr_Webhookstate = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false together with a null return for an empty list means
		/// "inputContextNames" is omitted entirely rather than written as [].
		/// </summary>
		[DataMember(Name = @"inputContextNames", Order = 4, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Inputcontextnames
		{
			get {
				// The count check runs first because the typed getter it would otherwise call
				// creates the list and marks it dirty even when there is nothing to send.
				if ( sdt.ShouldSerializegxTpr_Inputcontextnames_GxSimpleCollection_Json() ) 
					return sdt.gxTpr_Inputcontextnames; 
				else
					return null; 

			}
			set {
				sdt.gxTpr_Inputcontextnames = value;
			}
		}

		[DataMember(Name = @"events", Order = 5, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Events
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Events_GxSimpleCollection_Json() ) 
					return sdt.gxTpr_Events; 
				else
					return null; 

			}
			set {
				sdt.gxTpr_Events = value;
			}
		}

		/// <summary>
		/// Exposes training phrases as a collection of REST wrappers built around the data class's
		/// items, and returns null when there are none so the member is omitted.
		/// </summary>
		[DataMember(Name = @"trainingPhrases", Order = 6, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_RESTInterface> gxTpr_Trainingphrases
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Trainingphrases_GxSimpleCollection_Json() ) 
					return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_RESTInterface>(sdt.gxTpr_Trainingphrases); 
				else
					return null; 

			}
			set {
				// Deserialization fills the existing data collection through LoadCollection
				// instead of replacing it; reading sdt.gxTpr_Trainingphrases here creates that
				// collection first if needed.
				value.LoadCollection(sdt.gxTpr_Trainingphrases);
			}
		}

		[DataMember(Name = @"outputContexts", Order = 7, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_outputContextsItem_RESTInterface> gxTpr_Outputcontexts
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Outputcontexts_GxSimpleCollection_Json() ) 
					return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_outputContextsItem_RESTInterface>(sdt.gxTpr_Outputcontexts); 
				else
					return null; 

			}
			set {
				value.LoadCollection(sdt.gxTpr_Outputcontexts);
			}
		}

		[DataMember(Name = @"messages", Order = 8, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_messagesItem_RESTInterface> gxTpr_Messages
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Messages_GxSimpleCollection_Json() ) 
					return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_messagesItem_RESTInterface>(sdt.gxTpr_Messages); 
				else
					return null; 

			}
			set {
				value.LoadCollection(sdt.gxTpr_Messages);
			}
		}

		[DataMember(Name = @"parentFollowupIntentName", Order = 9)]
		public  string gxTpr_Parentfollowupintentname
		{
			get {
				return sdt.gxTpr_Parentfollowupintentname;

			}
			set {
				sdt.gxTpr_Parentfollowupintentname = value;
			}
		}

		[DataMember(Name = @"isFallback", Order = 10)]
		public bool gxTpr_Isfallback
		{
			get {
				return sdt.gxTpr_Isfallback;

			}
			set {
				sdt.gxTpr_Isfallback = value;
			}
		}

		[DataMember(Name = @"action", Order = 11)]
		public  string gxTpr_Action
		{
			get {
				return sdt.gxTpr_Action;

			}
			set {
				sdt.gxTpr_Action = value;
			}
		}

		[DataMember(Name = @"parameters", Order = 12, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_parametersItem_RESTInterface> gxTpr_Parameters
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json() ) 
					return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_parametersItem_RESTInterface>(sdt.gxTpr_Parameters); 
				else
					return null; 

			}
			set {
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt object; the cast assumes it holds this data type.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem sdt
		{
			get {
				return (SdtDialogflowListIntents_intentsItem)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the deserializer assigns any DataMember. Without it, sdt would be null and
		/// the first forwarded setter would throw a NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Only creates an instance when none is present, so an object given to the constructor
			// is kept and filled in place.
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem() ;
			}
		}
	}
	#endregion
}
