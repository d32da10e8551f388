/*
 * Holds the query-result part of a chatbot result: query text, action, fulfillment text, language
 * code, intent-detection confidence and an all-parameters-present flag. It also holds nested
 * parameters and intent objects, plus collections of fulfillment messages and output contexts. The
 * SDT class stores values in protected fields, creates nested objects and collections the first
 * time their getters run, and tracks explicit nulls in _N flags. ToJSON always emits the scalar
 * values and emits the nested values only when their fields are set. The RESTInterface wrapper
 * forwards each data-contract member to the SDT and returns null for members whose ShouldSerialize
 * checks fail. The confidence is a decimal with separate string forms for XML and REST.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;

namespace GeneXus.Programs.chatbot.dialogflow
{
	/// <summary>
	/// XML element names come from these attributes; JSON names come from the strings passed to
	/// AddObjectProperty in ToJSON.
	/// </summary>
	[XmlRoot(ElementName="DialogflowResult.queryResult")]
	[XmlType(TypeName="DialogflowResult.queryResult", Namespace="Chatbot")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult_queryResult : GxUserType
	{
		/// <summary>
		/// Serializer constructor: it sets the four strings to empty but does not call initialize,
		/// so every _N flag stays false.
		/// </summary>
		public SdtDialogflowResult_queryResult( )
		{
			/* Constructor for serialization */
            gxTv_SdtDialogflowResult_queryResult_Querytext = "";
			gxTv_SdtDialogflowResult_queryResult_Action = "";
			gxTv_SdtDialogflowResult_queryResult_Fulfillmenttext = "";
			gxTv_SdtDialogflowResult_queryResult_Languagecode = "";
		}

		/// <summary>
		/// Context constructor; initialize sets the strings to empty and every _N flag to true.
		/// </summary>
		public SdtDialogflowResult_queryResult(IGxContext context)
		{
			this.context = context;
			initialize();
		}

        #region Json
        /// <summary>
        /// Static, shared by all instances and never filled here, so JsonMap returns null for every
        /// key.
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

        /// <summary>
        /// Writes members in this fixed order: queryText, action, parameters, fulfillmentText,
        /// fulfillmentMessages, outputContexts, intent, intentDetectionConfidence, languageCode,
        /// allRequiredParamsPresent. Only parameters, the two collections and intent are
        /// conditional, each on its field being non-null.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("queryText", gxTpr_Querytext, false);

            AddObjectProperty("action", gxTpr_Action, false);

            if ((SdtDialogflowResult_queryResult_parameters)(gxTv_SdtDialogflowResult_queryResult_Parameters)!=null)
            {
                AddObjectProperty("parameters", gxTv_SdtDialogflowResult_queryResult_Parameters, false);
            }
            AddObjectProperty("fulfillmentText", gxTpr_Fulfillmenttext, false);

            // A collection that exists but is empty is still written here, whereas the REST
            // wrapper omits it because its check needs Count > 0.
            if (gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages != null)
            {
                AddObjectProperty("fulfillmentMessages", gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages, false);
            }
            if (gxTv_SdtDialogflowResult_queryResult_Outputcontexts != null)
            {
                AddObjectProperty("outputContexts", gxTv_SdtDialogflowResult_queryResult_Outputcontexts, false);
            }
            if ((SdtDialogflowResult_queryResult_intent)(gxTv_SdtDialogflowResult_queryResult_Intent)!=null)
            {
                AddObjectProperty("intent", gxTv_SdtDialogflowResult_queryResult_Intent, false);
            }
            // Written as the decimal itself; it is 0 on a fresh object because initialize never
            // sets it.
            AddObjectProperty("intentDetectionConfidence", gxTpr_Intentdetectionconfidence, false);

            AddObjectProperty("languageCode", gxTpr_Languagecode, false);

            AddObjectProperty("allRequiredParamsPresent", gxTpr_Allrequiredparamspresent, false);
            return;
        }
        #endregion

        #region Properties

        [SoapElement(ElementName="queryText")]
		[XmlElement(ElementName="queryText")]
		public string gxTpr_Querytext
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Querytext; 
			}
			set { 
				gxTv_SdtDialogflowResult_queryResult_Querytext = value;
				SetDirty("Querytext");
			}
		}




		[SoapElement(ElementName="action")]
		[XmlElement(ElementName="action")]
		public string gxTpr_Action
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Action; 
			}
			set { 
				gxTv_SdtDialogflowResult_queryResult_Action = value;
				SetDirty("Action");
			}
		}




		[SoapElement(ElementName="parameters")]
		[XmlElement(ElementName="parameters")]
		public SdtDialogflowResult_queryResult_parameters gxTpr_Parameters
		{
			// Lazy getter: a read creates an empty parameters object, clears its null flag and
			// marks it dirty, so afterwards ToJSON includes parameters.
			get {
				if ( gxTv_SdtDialogflowResult_queryResult_Parameters == null )
				{
					gxTv_SdtDialogflowResult_queryResult_Parameters = new SdtDialogflowResult_queryResult_parameters(context);
				}
				gxTv_SdtDialogflowResult_queryResult_Parameters_N = false;
				SetDirty("Parameters");
				return gxTv_SdtDialogflowResult_queryResult_Parameters; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Parameters_N = false;
				gxTv_SdtDialogflowResult_queryResult_Parameters = value;
				SetDirty("Parameters");
			}
		}

		/// <summary>
		/// Drops the object and flags it as explicitly null; a later getter call builds a new empty
		/// one.
		/// </summary>
		public void gxTv_SdtDialogflowResult_queryResult_Parameters_SetNull()
		{
			gxTv_SdtDialogflowResult_queryResult_Parameters_N = true;
			gxTv_SdtDialogflowResult_queryResult_Parameters = null;
		}

		/// <summary>
		/// Checks the field only, not the _N flag.
		/// </summary>
		public bool gxTv_SdtDialogflowResult_queryResult_Parameters_IsNull()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Parameters==null) ;
		}

		/// <summary>
		/// True only when parameters exists and its own ShouldSerializeSdtJson also returns true;
		/// the REST wrapper calls this before it touches the getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_Json()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Parameters != null) && (gxTv_SdtDialogflowResult_queryResult_Parameters.ShouldSerializeSdtJson());
		}




		[SoapElement(ElementName="fulfillmentText")]
		[XmlElement(ElementName="fulfillmentText")]
		public string gxTpr_Fulfillmenttext
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Fulfillmenttext; 
			}
			set { 
				gxTv_SdtDialogflowResult_queryResult_Fulfillmenttext = value;
				SetDirty("Fulfillmenttext");
			}
		}




		[SoapElement(ElementName="fulfillmentMessages")]
		[XmlArray(ElementName="fulfillmentMessages")]
		[XmlArrayItemAttribute(ElementName="fulfillmentMessagesItem", IsNullable=false)]
		public GXBaseCollection<SdtDialogflowResult_queryResult_fulfillmentMessagesItem> gxTpr_Fulfillmentmessages
		{
			// Creates an empty collection on first read, passing the item type name, and marks it
			// dirty. Unlike the object getters it leaves the _N flag as it is; only the setter
			// clears it.
			get {
				if ( gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages == null )
				{
					gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages = new GXBaseCollection<SdtDialogflowResult_queryResult_fulfillmentMessagesItem>(context, "DialogflowResult.queryResult.fulfillmentMessagesItem", "");
				}
				SetDirty("Fulfillmentmessages");
				return gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_N = false;
				gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages = value;
				SetDirty("Fulfillmentmessages");
			}
		}

		public void gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_SetNull()
		{
			gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_N = true;
			gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages = null;
		}

		public bool gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_IsNull()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages==null) ;
		}

		/// <summary>
		/// Requires at least one item, so a created but empty collection gives false and the REST
		/// member is left out. Example: reading gxTpr_Fulfillmentmessages without adding items
		/// leaves Count at 0, and this returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Fulfillmentmessages_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages!=null) && (gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages.Count > 0);
		}



		[SoapElement(ElementName="outputContexts")]
		[XmlArrayItem(ElementName="outputContextsItem", IsNullable=false)]		
		[XmlArray(ElementName="outputContexts")]
		public GXBaseCollection<SdtDialogflowResult_queryResult_outputContextsItem> gxTpr_Outputcontexts
		{
			// Same on-demand creation as fulfillmentMessages, with the outputContexts item type
			// name; the _N flag is left unchanged.
			get {
				if ( gxTv_SdtDialogflowResult_queryResult_Outputcontexts == null )
				{
					gxTv_SdtDialogflowResult_queryResult_Outputcontexts = new GXBaseCollection<SdtDialogflowResult_queryResult_outputContextsItem>(context, "DialogflowResult.queryResult.outputContextsItem", "");
				}
				SetDirty("Outputcontexts");
				return gxTv_SdtDialogflowResult_queryResult_Outputcontexts; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Outputcontexts_N = false;
				gxTv_SdtDialogflowResult_queryResult_Outputcontexts = value;
				SetDirty("Outputcontexts");
			}
		}

		public void gxTv_SdtDialogflowResult_queryResult_Outputcontexts_SetNull()
		{
			gxTv_SdtDialogflowResult_queryResult_Outputcontexts_N = true;
			gxTv_SdtDialogflowResult_queryResult_Outputcontexts = null;
		}

		public bool gxTv_SdtDialogflowResult_queryResult_Outputcontexts_IsNull()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Outputcontexts==null) ;
		}

		/// <summary>
		/// Same rule as for fulfillment messages: the collection must be non-null and Count must be
		/// greater than 0.
		/// </summary>
		public bool ShouldSerializegxTpr_Outputcontexts_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Outputcontexts!=null) && (gxTv_SdtDialogflowResult_queryResult_Outputcontexts.Count > 0);
		}




		[SoapElement(ElementName="intent")]
		[XmlElement(ElementName="intent")]
		public SdtDialogflowResult_queryResult_intent gxTpr_Intent
		{
			// A read creates an empty intent, clears the null flag and marks it dirty.
			get {
				if ( gxTv_SdtDialogflowResult_queryResult_Intent == null )
				{
					gxTv_SdtDialogflowResult_queryResult_Intent = new SdtDialogflowResult_queryResult_intent(context);
				}
				gxTv_SdtDialogflowResult_queryResult_Intent_N = false;
				SetDirty("Intent");
				return gxTv_SdtDialogflowResult_queryResult_Intent; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Intent_N = false;
				gxTv_SdtDialogflowResult_queryResult_Intent = value;
				SetDirty("Intent");
			}
		}

		public void gxTv_SdtDialogflowResult_queryResult_Intent_SetNull()
		{
			gxTv_SdtDialogflowResult_queryResult_Intent_N = true;
			gxTv_SdtDialogflowResult_queryResult_Intent = null;
		}

		public bool gxTv_SdtDialogflowResult_queryResult_Intent_IsNull()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Intent==null) ;
		}

		/// <summary>
		/// True when the intent exists and reports itself serializable.
		/// </summary>
		public bool ShouldSerializegxTpr_Intent_Json()
		{
			return (gxTv_SdtDialogflowResult_queryResult_Intent != null) && (gxTv_SdtDialogflowResult_queryResult_Intent.ShouldSerializeSdtJson());
		}




		/// <summary>
		/// String view of the confidence for XML and SOAP; the decimal property is ignored by XML,
		/// so XML carries this value.
		/// </summary>
		[SoapElement(ElementName="intentDetectionConfidence")]
		[XmlElement(ElementName="intentDetectionConfidence")]
		public string gxTpr_Intentdetectionconfidence_double
		{
			// InvariantCulture fixes '.' as the decimal separator, so 0.85 becomes "0.85" whatever
			// the server culture.
			get {
				return Convert.ToString(gxTv_SdtDialogflowResult_queryResult_Intentdetectionconfidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Parses through NumberUtil.Val; unlike the decimal setter, it does not call SetDirty.
			set {
				gxTv_SdtDialogflowResult_queryResult_Intentdetectionconfidence = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Decimal form read by ToJSON and by the REST wrapper; it is hidden from XML and SOAP in
		/// favour of the string view.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Intentdetectionconfidence
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Intentdetectionconfidence; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Intentdetectionconfidence = value;
				SetDirty("Intentdetectionconfidence");
			}
		}




		[SoapElement(ElementName="languageCode")]
		[XmlElement(ElementName="languageCode")]
		public string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Languagecode; 
			}
			set { 
				gxTv_SdtDialogflowResult_queryResult_Languagecode = value;
				SetDirty("Languagecode");
			}
		}




		[SoapElement(ElementName="allRequiredParamsPresent")]
		[XmlElement(ElementName="allRequiredParamsPresent")]
		public bool gxTpr_Allrequiredparamspresent
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_Allrequiredparamspresent; 
			}
			set {
				gxTv_SdtDialogflowResult_queryResult_Allrequiredparamspresent = value;
				SetDirty("Allrequiredparamspresent");
			}
		}



		/// <summary>
		/// Always true, so the parent result's ShouldSerializegxTpr_Queryresult_Json depends only
		/// on whether this object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Extra code

        /// <summary>
        /// Backed by a static field shared by every instance.
        /// </summary>
        override protected GXTypeInfo TypeInfo
        {
            get { return _typeProps; }
            set { _typeProps = value; }
        }

        #endregion

        /// <summary>
        /// Sets the four strings to empty and all four _N flags to true; the confidence stays 0 and
        /// allRequiredParamsPresent stays false.
        /// </summary>
        public void initialize( )
		{
			gxTv_SdtDialogflowResult_queryResult_Querytext = "";
			gxTv_SdtDialogflowResult_queryResult_Action = "";
			gxTv_SdtDialogflowResult_queryResult_Parameters_N = true;
			gxTv_SdtDialogflowResult_queryResult_Fulfillmenttext = "";
			gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_N = true;
			gxTv_SdtDialogflowResult_queryResult_Outputcontexts_N = true;
			gxTv_SdtDialogflowResult_queryResult_Intent_N = true;
			gxTv_SdtDialogflowResult_queryResult_Languagecode = "";
			return  ;
		}

		#region Declaration


        [NonSerialized]
        [SoapIgnore]
        [XmlIgnore]
        static GXTypeInfo _typeProps;

        protected string gxTv_SdtDialogflowResult_queryResult_Querytext;
		protected string gxTv_SdtDialogflowResult_queryResult_Action;
		/// <summary>
		/// The _N flags record that a member was explicitly set to null; setters and the object
		/// getters clear them, and the SetNull methods set them.
		/// </summary>
		protected bool gxTv_SdtDialogflowResult_queryResult_Parameters_N;
		protected string gxTv_SdtDialogflowResult_queryResult_Fulfillmenttext;
		protected bool gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages_N;
		protected bool gxTv_SdtDialogflowResult_queryResult_Outputcontexts_N;
		protected bool gxTv_SdtDialogflowResult_queryResult_Intent_N;
		protected decimal gxTv_SdtDialogflowResult_queryResult_Intentdetectionconfidence;		
		protected string gxTv_SdtDialogflowResult_queryResult_Languagecode;
		protected bool gxTv_SdtDialogflowResult_queryResult_Allrequiredparamspresent;

        protected SdtDialogflowResult_queryResult_parameters gxTv_SdtDialogflowResult_queryResult_Parameters = null;
		protected GXBaseCollection<SdtDialogflowResult_queryResult_fulfillmentMessagesItem> gxTv_SdtDialogflowResult_queryResult_Fulfillmentmessages = null;
		protected GXBaseCollection<SdtDialogflowResult_queryResult_outputContextsItem> gxTv_SdtDialogflowResult_queryResult_Outputcontexts = null;
		protected SdtDialogflowResult_queryResult_intent gxTv_SdtDialogflowResult_queryResult_Intent = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST wrapper for one query result; the data-contract Order numbers 0 to 9 follow the same
	/// member order as ToJSON.
	/// </summary>
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DialogflowResult.queryResult", Namespace="Chatbot")]
	public class SdtDialogflowResult_queryResult_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_queryResult_RESTInterface( ) : base()
		{	
		}

		public SdtDialogflowResult_queryResult_RESTInterface( SdtDialogflowResult_queryResult psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="queryText", Order=0)]
		public  string gxTpr_Querytext
		{
			get { 
				return sdt.gxTpr_Querytext;
			}

			set { 
				sdt.gxTpr_Querytext = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="action", Order=1)]
		public  string gxTpr_Action
		{
			get { 
				return sdt.gxTpr_Action;
			}

			set { 
				sdt.gxTpr_Action = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="parameters", Order=2, EmitDefaultValue=false)]
		public  SdtDialogflowResult_queryResult_parameters_RESTInterface gxTpr_Parameters
		{
			// Null when the check fails, and EmitDefaultValue=false then drops the member;
			// checking first keeps the SDT getter from creating an empty parameters object.
			get { 
				if (sdt.ShouldSerializegxTpr_Parameters_Json())
					return new SdtDialogflowResult_queryResult_parameters_RESTInterface(sdt.gxTpr_Parameters);
				else
					return null;
			}

			// Expects a non-null wrapper; its wrapped SDT replaces the current parameters object.
			set {
				sdt.gxTpr_Parameters = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="fulfillmentText", Order=3)]
		public  string gxTpr_Fulfillmenttext
		{
			get { 
				return sdt.gxTpr_Fulfillmenttext;
			}

			set { 
				sdt.gxTpr_Fulfillmenttext = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="fulfillmentMessages", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowResult_queryResult_fulfillmentMessagesItem_RESTInterface> gxTpr_Fulfillmentmessages
		{
			// Wraps the SDT's collection only when it has items; a missing or empty collection
			// gives null and the member is omitted.
			get { 
				if (sdt.ShouldSerializegxTpr_Fulfillmentmessages_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDialogflowResult_queryResult_fulfillmentMessagesItem_RESTInterface>(sdt.gxTpr_Fulfillmentmessages);
				else
					return null;
			}

			// Reading sdt.gxTpr_Fulfillmentmessages creates the target collection if needed, then
			// the incoming wrapper loads its items into that collection.
			set {
				value.LoadCollection(sdt.gxTpr_Fulfillmentmessages);;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="outputContexts", Order=5, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowResult_queryResult_outputContextsItem_RESTInterface> gxTpr_Outputcontexts
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Outputcontexts_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDialogflowResult_queryResult_outputContextsItem_RESTInterface>(sdt.gxTpr_Outputcontexts);
				else
					return null;
			}

			// Same as fulfillmentMessages: the target collection is created on demand and filled
			// from the incoming items.
			set {
				value.LoadCollection(sdt.gxTpr_Outputcontexts);;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="intent", Order=6, EmitDefaultValue=false)]
		public  SdtDialogflowResult_queryResult_intent_RESTInterface gxTpr_Intent
		{
			// Same gate as parameters: null unless the intent exists and reports itself
			// serializable.
			get { 
				if (sdt.ShouldSerializegxTpr_Intent_Json())
					return new SdtDialogflowResult_queryResult_intent_RESTInterface(sdt.gxTpr_Intent);
				else
					return null;
			}

			set {
				sdt.gxTpr_Intent = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="intentDetectionConfidence", Order=7)]
		public  string gxTpr_Intentdetectionconfidence
		{
			// Str formats the decimal with 5 decimals in a width of 10, and LTrim strips the left
			// padding, so 0.85 becomes "0.85000".
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Intentdetectionconfidence, 10, 5));
			}

			// Parses with '.' as the decimal separator, which matches the getter's output.
			set { 
				sdt.gxTpr_Intentdetectionconfidence = NumberUtil.Val((string)value, ".");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="languageCode", Order=8)]
		public  string gxTpr_Languagecode
		{
			get { 
				return sdt.gxTpr_Languagecode;
			}

			set { 
				sdt.gxTpr_Languagecode = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="allRequiredParamsPresent", Order=9)]
		public bool gxTpr_Allrequiredparamspresent
		{
			get { 
				return sdt.gxTpr_Allrequiredparamspresent;
			}

			set { 
				sdt.gxTpr_Allrequiredparamspresent = value;
			}
		}


		#endregion

		#region Objects

		[IgnoreDataMember]
		public SdtDialogflowResult_queryResult sdt
		{
			get { 
				return (SdtDialogflowResult_queryResult)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped SDT,
		/// through its parameterless constructor, before the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult_queryResult() ;
			}
		}
		#endregion
	}
	#endregion
}
