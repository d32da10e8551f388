/*
 * Holds one mention of an entity: an optional text object, a type string and an optional sentiment
 * object. It is written by XmlSerializer through attributes, by ToJSON through AddObjectProperty,
 * and as DataContract JSON through
 * SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface, whose properties forward to the
 * wrapped sdt. Text and sentiment follow a lazy pattern: their getters create an empty object and
 * mark it dirty, so ToJSON checks the fields and the REST wrapper calls the ShouldSerialize
 * helpers to leave absent children out. Entities hold these objects in their mentions collection.
 */
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName = "AnnotateTextResponse.entitiesItem.mentionsItem")]
	[XmlType(TypeName =  "AnnotateTextResponse.entitiesItem.mentionsItem" , Namespace = "DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtAnnotateTextResponse_entitiesItem_mentionsItem : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers. It sets only type, leaves context unset and
		/// skips initialize, so both _N flags stay false.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Type = "";


		}

		/// <summary>
		/// Keeps the context that lazily created children receive and runs initialize, which flags
		/// text and sentiment as null.
		/// </summary>
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// A shared static table that is never filled here, so JsonMap returns null for any key.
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
      }

      public override void ToJSON(bool includeState)
      {
         // Tests the field to avoid the getter, which would create an empty text object. Type is
         // always written, even when it is empty.
         if ( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text != null )
         {
            AddObjectProperty("text", gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text, false);
         }


         AddObjectProperty("type", gxTpr_Type, false);


         if ( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment != null )
         {
            AddObjectProperty("sentiment", gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment, false);
         }

         return;
      }



		[ SoapElement(ElementName="text")]
		[ XmlElement(ElementName="text")]
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text gxTpr_Text
		{
			// Reading creates a missing text object with this instance's context, clears the null
			// flag and marks Text dirty, so a read after SetNull brings the object back.
			get {
				if ( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text == null )
				{
					gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text = new SdtAnnotateTextResponse_entitiesItem_mentionsItem_text(context);
				}
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text ;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_N = false;
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text = value;
				SetDirty("Text");
			}

		}

		/// <summary>
		/// Flags text as explicitly null and drops it, so neither serializer writes it.
		/// </summary>
		public void gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_SetNull()
		{

			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_N = true;
			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text = null;
		}

		/// <summary>
		/// Reflects the field only; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_IsNull()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text==null) ;
		}

		public bool ShouldSerializegxTpr_Text_Json()
		{
			// Combines a null test with the text object's own ShouldSerializeSdtJson. When it is
			// false, the REST wrapper returns null for text.
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text != null && ((SdtAnnotateTextResponse_entitiesItem_mentionsItem_text)gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text).ShouldSerializeSdtJson())  ;
		}

		[ XmlElement(ElementName="type")]
		[ SoapElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Type;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Type = value;
				SetDirty("Type");
			}
		}




		[ XmlElement(ElementName="sentiment")]
		[ SoapElement(ElementName="sentiment")]
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment gxTpr_Sentiment
		{
			// Same lazy creation as gxTpr_Text: a read builds an empty sentiment object, clears
			// its null flag and marks Sentiment dirty.
			get {
				if ( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment == null )
				{
					gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment = new SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment(context);
				}
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_N = false;
				SetDirty("Sentiment");
				return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment ;
			}

			set {
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_N = false;
				gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment = value;
				SetDirty("Sentiment");
			}

		}

		public void gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_SetNull()
		{

			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_N = true;
			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment = null;
		}

		public bool gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_IsNull()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment==null) ;
		}

		public bool ShouldSerializegxTpr_Sentiment_Json()
		{
			return (gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment != null && ((SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment)gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment).ShouldSerializeSdtJson())  ;
		}


		/// <summary>
		/// Always true, so a mention reports content to serialize even when all of its parts are
		/// empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region GxUserType Members
		/// <summary>
		/// Static backing field, so the type info is shared across all mentions.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get		{ return _typeProps ; }
			set		{ _typeProps = value ; }
		}

		#endregion


		/// <summary>
		/// Flags both children as null and empties type, but does not clear existing child objects.
		/// </summary>
		public void initialize( )
		{




			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_N = true;

			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Type = "";

			gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_N = true;

		}





		[ XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected bool gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text_N;

		protected SdtAnnotateTextResponse_entitiesItem_mentionsItem_text gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Text = null;
		protected string gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Type;
		protected bool gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment_N;
		protected SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_Sentiment = null;
	}

	/// <summary>
	/// Members are emitted in Order: text, type, sentiment. Both objects use
	/// EmitDefaultValue=false, so a null return drops them.
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	[ System.Runtime.Serialization.DataContractAttribute( Name = "AnnotateTextResponse.entitiesItem.mentionsItem", Namespace = "DravaDor")]
	public class SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem_mentionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface( ) : base()
		{
		}

		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_RESTInterface( SdtAnnotateTextResponse_entitiesItem_mentionsItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="text", Order=0, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_RESTInterface gxTpr_Text
		{
			get{
				// Null when text is absent; otherwise wraps the mention's current text object.
				if (sdt.ShouldSerializegxTpr_Text_Json())
					return new SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_RESTInterface(sdt.gxTpr_Text); else return null;

			}
			set{
				// Replaces the mention's text with the object held by the incoming wrapper.
				sdt.gxTpr_Text = value.sdt;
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

		[System.Runtime.Serialization.DataMemberAttribute(Name="sentiment", Order=2, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_RESTInterface gxTpr_Sentiment
		{
			get{
				// Null when sentiment should be skipped, which drops the member; otherwise wraps
				// the current sentiment object.
				if (sdt.ShouldSerializegxTpr_Sentiment_Json())
					return new SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_RESTInterface(sdt.gxTpr_Sentiment); else return null;

			}
			set{
				sdt.gxTpr_Sentiment = value.sdt;
			}
		}
		#endregion

		#region Properties
		public SdtAnnotateTextResponse_entitiesItem_mentionsItem sdt
		{
			get{
				return (SdtAnnotateTextResponse_entitiesItem_mentionsItem)Sdt;
			}
			set{
				Sdt = value;
			}
		}

		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			// Deserialization skips constructors, so this supplies an sdt before any member setter
			// forwards to it. The new mention has no context.
			if (sdt == null)
			{
				sdt = new SdtAnnotateTextResponse_entitiesItem_mentionsItem();
			}
		}
		#endregion
	}
}
