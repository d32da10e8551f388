/*
 * Holds one entity from an annotate-text response: name, type, optional metadata, salience, an
 * optional list of mentions and optional sentiment. It is written three ways: by XmlSerializer
 * through the attributes on SdtAnnotateTextResponse_entitiesItem, by ToJSON through
 * AddObjectProperty, and as DataContract JSON through
 * SdtAnnotateTextResponse_entitiesItem_RESTInterface, whose properties forward to the wrapped sdt.
 * The child getters create missing objects, so both serializers test the backing fields or the
 * ShouldSerialize helpers instead of reading the properties, which keeps absent children out of
 * the output. Each child's _N flag records an explicit null: initialize and SetNull set it, and
 * assigning a child clears it.
 */
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// Entity record of an annotate-text response, serialized by XmlSerializer under element name
	/// "AnnotateTextResponse.entitiesItem" in namespace "DravaDor"; renaming either changes the
	/// wire format.
	/// </summary>
	[XmlRoot(ElementName = "AnnotateTextResponse.entitiesItem")]
	[XmlType(TypeName =  "AnnotateTextResponse.entitiesItem" , Namespace = "DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateTextResponse_entitiesItem : GxUserType
	{
		/// <summary>
		/// Parameterless path used by serializers. It only empties the two strings: context stays
		/// unset and initialize is not run, so the three _N flags keep their default of false.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateTextResponse_entitiesItem_Name = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_Type = "";


		}

		/// <summary>
		/// Normal construction path. It keeps the context that lazily created children receive and
		/// runs initialize, which flags all three children as null.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Static, so one table serves every instance. It is created on first use and never filled
      /// here, so JsonMap returns null for every key.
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
         // The parameterless form always passes true; the overload below never reads includeState.
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Name, type and salience are always written, even when they are empty or zero; the three
         // child objects are written only when their fields are set.
         AddObjectProperty("name", gxTpr_Name, false);


         AddObjectProperty("type", gxTpr_Type, false);


         // Tests the field rather than gxTpr_Metadata, because the getter would create an empty
         // metadata object and mark it dirty, so the key would always be emitted.
         if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata != null )
         {
            AddObjectProperty("metadata", gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata, false);
         }


         AddObjectProperty("salience", gxTpr_Salience, false);


         if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions != null )
         {
            AddObjectProperty("mentions", gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions, false);
         }


         if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment != null )
         {
            AddObjectProperty("sentiment", gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment, false);
         }

         return;
      }



		[ XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Name;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Name = value;
				SetDirty("Name");
			}
		}




		[ SoapElement(ElementName="type")]
		[ XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Type;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Type = value;
				SetDirty("Type");
			}
		}



		[ SoapElement(ElementName="metadata")]
		[ XmlElement(ElementName="metadata")]
		public SdtAnnotateTextResponse_entitiesItem_metadata gxTpr_Metadata
		{
			// Reading has side effects: a missing metadata object is created with this instance's
			// context, the null flag is cleared and Metadata is marked dirty. A read after SetNull
			// therefore brings the object back.
			get {
				if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata == null )
				{
					gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata = new SdtAnnotateTextResponse_entitiesItem_metadata(context);
				}
				gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_N = false;
				SetDirty("Metadata");
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata ;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_N = false;
				gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata = value;
				SetDirty("Metadata");
			}

		}

		/// <summary>
		/// Flags metadata as explicitly null and drops the object, so ToJSON and the REST wrapper
		/// both leave it out.
		/// </summary>
		public void gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_SetNull()
		{

			gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_N = true;
			gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag, so an instance built by the parameterless
		/// constructor also reports null while no metadata is set.
		/// </summary>
		public bool gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_IsNull()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata==null) ;
		}

		public bool ShouldSerializegxTpr_Metadata_Json()
		{
			// The metadata type's ShouldSerializeSdtJson always returns true, so this amounts to a
			// non-null test. When it is false the REST wrapper returns null, and
			// EmitDefaultValue=false then drops the member.
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata != null && ((SdtAnnotateTextResponse_entitiesItem_metadata)gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata).ShouldSerializeSdtJson())  ;
		}

		[ XmlElement(ElementName="salience")]
		[ SoapElement(ElementName="salience")]
		public String gxTpr_Salience_double
		{
			get {
				return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_Salience, System.Globalization.CultureInfo.InvariantCulture) ;
			}

			set {
				 gxTv_SdtAnnotateTextResponse_entitiesItem_Salience = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP so that salience is not serialized twice; the string property
		/// above carries it.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public decimal gxTpr_Salience
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Salience;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Salience = value;
				SetDirty("Salience");
			}
		}




		/// <summary>
		/// In XML, mentions is a wrapper element that holds one mentionsItem element per entry.
		/// </summary>
		[ XmlArray(ElementName="mentions"),  XmlArrayItemAttribute(ElementName="mentionsItem", IsNullable=false)]
		[ SoapElement(ElementName="mentions")]
		public GXBaseCollection<SdtAnnotateTextResponse_entitiesItem_mentionsItem> gxTpr_Mentions
		{
			// Creates an empty collection on first read, tagged with the mentionsItem type name.
			// Unlike the metadata and sentiment getters, this one leaves the _N flag unchanged.
			get {
				if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions == null )
				{
					gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions = new GXBaseCollection<SdtAnnotateTextResponse_entitiesItem_mentionsItem>(context, "AnnotateTextResponse.entitiesItem.mentionsItem", "") ;
				}
				SetDirty("Mentions");
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions ;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_N = false;
				gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions = value;
				SetDirty("Mentions");
			}

		}

		public void gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_SetNull()
		{

			gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_N = true;
			gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions = null;
		}

		public bool gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_IsNull()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions==null) ;
		}

		public bool ShouldSerializegxTpr_Mentions_GxSimpleCollection_Json()
		{
			// An empty list counts as absent, so the REST wrapper omits mentions when the field is
			// null and also when it holds zero items. ToJSON checks only for null, so it still
			// writes an empty list once one has been created.
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions != null && gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions.Count > 0)  ;
		}

		[ SoapElement(ElementName="sentiment")]
		[ XmlElement(ElementName="sentiment")]
		public SdtAnnotateTextResponse_entitiesItem_sentiment gxTpr_Sentiment
		{
			// Same lazy creation as gxTpr_Metadata: a read builds an empty sentiment object,
			// clears the null flag and marks Sentiment dirty.
			get {
				if ( gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment == null )
				{
					gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment = new SdtAnnotateTextResponse_entitiesItem_sentiment(context);
				}
				gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_N = false;
				SetDirty("Sentiment");
				return gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment ;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_N = false;
				gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment = value;
				SetDirty("Sentiment");
			}

		}

		public void gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_SetNull()
		{

			gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_N = true;
			gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment = null;
		}

		public bool gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_IsNull()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment==null) ;
		}

		public bool ShouldSerializegxTpr_Sentiment_Json()
		{
			// Besides the null test, the result depends on the sentiment object's own
			// ShouldSerializeSdtJson.
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment != null && ((SdtAnnotateTextResponse_entitiesItem_sentiment)gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment).ShouldSerializeSdtJson())  ;
		}


		/// <summary>
		/// Unconditionally true: an entity always reports that it has content to serialize, even
		/// when every field is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region GxUserType Members
		/// <summary>
		/// Backed by a static field, so a value set through any instance is shared by all entities.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get		{ return _typeProps ; }
			set		{ _typeProps = value ; }
		}

		#endregion


		/// <summary>
		/// Empties the strings and flags all three children as null, but does not clear the child
		/// fields or salience. Calling it on a populated instance leaves any existing children in
		/// place.
		/// </summary>
		public void initialize( )
		{




			gxTv_SdtAnnotateTextResponse_entitiesItem_Name = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_Type = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_N = true;

			gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_N = true;

			gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_N = true;

		}





		[ SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtAnnotateTextResponse_entitiesItem_Name;
		protected string gxTv_SdtAnnotateTextResponse_entitiesItem_Type;
		protected bool gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata_N;

		protected SdtAnnotateTextResponse_entitiesItem_metadata gxTv_SdtAnnotateTextResponse_entitiesItem_Metadata = null;
		protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_Salience;
		protected bool gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions_N;

		protected GXBaseCollection<SdtAnnotateTextResponse_entitiesItem_mentionsItem> gxTv_SdtAnnotateTextResponse_entitiesItem_Mentions = null;
		protected bool gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment_N;

		protected SdtAnnotateTextResponse_entitiesItem_sentiment gxTv_SdtAnnotateTextResponse_entitiesItem_Sentiment = null;
	}

	/// <summary>
	/// DataContract face of the entity. Order fixes the member sequence: name, type, metadata,
	/// salience, mentions, sentiment.
	/// </summary>
	[ System.Runtime.Serialization.DataContractAttribute( Name = "AnnotateTextResponse.entitiesItem", Namespace = "DravaDor")]
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	public class SdtAnnotateTextResponse_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_entitiesItem_RESTInterface( ) : base()
		{
		}

		public SdtAnnotateTextResponse_entitiesItem_RESTInterface( SdtAnnotateTextResponse_entitiesItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get{
				return sdt.gxTpr_Name;

			}
			set{
				 sdt.gxTpr_Name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="type", Order=1)]
		public  string gxTpr_Type
		{
			get{
				return sdt.gxTpr_Type;

			}
			set{
				 sdt.gxTpr_Type = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="metadata", Order=2, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface gxTpr_Metadata
		{
			get{
				// Returns null when metadata is absent, so EmitDefaultValue=false drops the
				// member; otherwise it wraps the entity's current metadata object.
				if (sdt.ShouldSerializegxTpr_Metadata_Json())
					return new SdtAnnotateTextResponse_entitiesItem_metadata_RESTInterface(sdt.gxTpr_Metadata); else return null;

			}
			set{
				// Replaces the entity's metadata with the object held by the incoming wrapper;
				// assigning through the property also clears the null flag.
				sdt.gxTpr_Metadata = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="salience", Order=3)]
		public String gxTpr_Salience
		{
			get{
				// Formats salience with total length 10 and 5 decimal places, then strips the
				// leading padding.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Salience, 10, 5));

			}
			set{
				// Parses with "." as the decimal separator, so input does not depend on the server
				// culture. It goes through gxTpr_Salience, so the change is marked dirty.
				sdt.gxTpr_Salience = NumberUtil.Val( value, ".");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="mentions", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface> gxTpr_Mentions
		{
			get{
				if (sdt.ShouldSerializegxTpr_Mentions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface>((IGxCollection)(sdt.gxTpr_Mentions)); else return null;

			}
			set{
				// Loads the incoming items into the entity's collection, which the getter creates
				// on first use, instead of replacing the collection reference.
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Mentions));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="sentiment", Order=5, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_entitiesItem_sentiment_RESTInterface gxTpr_Sentiment
		{
			get{
				if (sdt.ShouldSerializegxTpr_Sentiment_Json())
					return new SdtAnnotateTextResponse_entitiesItem_sentiment_RESTInterface(sdt.gxTpr_Sentiment); else return null;

			}
			set{
				sdt.gxTpr_Sentiment = value.sdt;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Typed view of the base class's Sdt reference; every property above reads and writes
		/// through it.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem sdt
		{
			get{
				return (SdtAnnotateTextResponse_entitiesItem)Sdt;
			}
			set{
				Sdt = value;
			}
		}

		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			// DataContract deserialization does not run constructors, so without this step the
			// member setters would hit a null sdt. The entity created here uses the parameterless
			// constructor and has no context.
			if (sdt == null)
			{
				sdt = new SdtAnnotateTextResponse_entitiesItem();
			}
		}
		#endregion
	}
}
