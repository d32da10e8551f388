/*
 * Holds the result of a video analysis and exposes it to three serializers: a completion flag, a
 * video id, a decimal progress value, and five collections of labels, scores and regions. XML and
 * SOAP use the attributed properties, including a string form of Progress and the collection
 * properties ending in _GXBaseCollection. JSON is written by ToJSON. The DataContract class
 * SdtOutputAnalysis_RESTInterface wraps an instance and forwards each member to it. Collections
 * are created lazily by their getters, each has an _N flag with SetNull and IsNull helpers, and
 * changes made through the plain gxTpr_ properties are reported to the base class with SetDirty.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Globalization;
using System.Xml;
using System.Reflection;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.video {
	[XmlSerializerFormat]
    [XmlRoot(ElementName="OutputAnalysis")]
	[XmlType(TypeName="OutputAnalysis" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtOutputAnalysis : GxUserType
	{
      /// <summary>
      /// Static, so one table is shared by every instance and created on the first JsonMap call;
      /// this class puts no entries in it.
      /// </summary>
      private static System.Collections.Hashtable mapper ;
		/// <summary>
		/// Serializer construction path: it sets VideoId to empty but doesn't call initialize, so
		/// the _N flags keep their default false rather than the true that initialize sets.
		/// </summary>
		public SdtOutputAnalysis( )
		{
			/* Constructor for serialization */
			gxTv_SdtOutputAnalysis_Videoid = "";
		}

      /// <summary>
      /// The context is stored before anything else because the collection getters pass it to every
      /// GXBaseCollection they create; initialize then resets the fields.
      /// </summary>
      public SdtOutputAnalysis(IGxContext context)
		{
			this.context = context;
			initialize();
		}

       /// <summary>
       /// Looks the name up in the shared table; a Hashtable returns null for a key it doesn't
       /// hold, so with the empty table created here every lookup yields null.
       /// </summary>
       public override string JsonMap(string value)
      {
         if (mapper == null)
         {
               mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }


      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

		/// <summary>
		/// Completed, VideoId and Progress are written on every call, and each collection only when
		/// its field is non-null. The fields are read directly, so nothing is lazily created here.
		/// A collection that exists but is empty is still written, whereas the REST wrapper drops
		/// empty ones.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Completed", gxTpr_Completed, false);
			AddObjectProperty("VideoId", gxTpr_Videoid, false);


			AddObjectProperty("Progress", gxTpr_Progress, false);



			if ( gxTv_SdtOutputAnalysis_Speeches != null )
			{
				AddObjectProperty("Speeches", gxTv_SdtOutputAnalysis_Speeches, false);
			}
			if ( gxTv_SdtOutputAnalysis_Categories != null )
			{
				AddObjectProperty("Categories", gxTv_SdtOutputAnalysis_Categories, false);
			}
			if ( gxTv_SdtOutputAnalysis_Sentiments != null )
			{
				AddObjectProperty("Sentiments", gxTv_SdtOutputAnalysis_Sentiments, false);
			}
			if ( gxTv_SdtOutputAnalysis_Faces != null )
			{
				AddObjectProperty("Faces", gxTv_SdtOutputAnalysis_Faces, false);
			}
			if ( gxTv_SdtOutputAnalysis_Ocrs != null )
			{
				AddObjectProperty("OCRs", gxTv_SdtOutputAnalysis_Ocrs, false);
			}
			return;
		}

		/// <summary>
		/// The setter marks Completed dirty so the base class records the change.
		/// </summary>
		[SoapElement(ElementName="Completed")]
		[XmlElement(ElementName="Completed")]
		public bool gxTpr_Completed
		{
			get {
				return gxTv_SdtOutputAnalysis_Completed ;
			}
			set {
				gxTv_SdtOutputAnalysis_Completed = value;
				SetDirty("Completed");
			}
		}

		/// <summary>
		/// Starts as an empty string with either constructor; the setter stores whatever it is
		/// given and marks the member dirty.
		/// </summary>
		[SoapElement(ElementName="VideoId")]
		[XmlElement(ElementName="VideoId")]
		public string gxTpr_Videoid
		{
			get {
				return gxTv_SdtOutputAnalysis_Videoid ;
			}
			set {
				gxTv_SdtOutputAnalysis_Videoid = value;
				SetDirty("Videoid");
			}
		}

		/// <summary>
		/// String view of Progress, needed because the decimal property is excluded from XML and
		/// SOAP. The getter formats with the invariant culture, so 0.75 becomes "0.75" in any
		/// locale. The setter parses through NumberUtil.Val and writes the field without calling
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="Progress")]
		[XmlElement(ElementName="Progress")]
		public string gxTpr_Progress_double
		{
			get {
				return Convert.ToString( gxTv_SdtOutputAnalysis_Progress, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtOutputAnalysis_Progress = NumberUtil.Val( value);
			}
		}

        /// <summary>
        /// Decimal view used by code, ToJSON and the REST wrapper; of the two Progress setters,
        /// only this one marks Progress dirty.
        /// </summary>
        [XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Progress
		{
			get {
				return gxTv_SdtOutputAnalysis_Progress ;
			}
			set {
				gxTv_SdtOutputAnalysis_Progress = value;
				SetDirty("Progress");
			}
		}



		/// <summary>
		/// Serializer-facing accessor: the getter never returns null, because it creates an empty
		/// collection when the field is null. Neither the getter nor the setter calls SetDirty, so
		/// filling the object from XML doesn't mark Speeches as changed.
		/// </summary>
		[SoapElement(ElementName="Speeches")]
		[XmlArray(ElementName="Speeches")]
		[XmlArrayItem(ElementName="Item",  IsNullable=false )]
		public GXBaseCollection<SdtOutputLabel> gxTpr_Speeches_GXBaseCollection
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Speeches == null )
				{
					gxTv_SdtOutputAnalysis_Speeches = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "");
				}
				return gxTv_SdtOutputAnalysis_Speeches ;
			}
			set {
				gxTv_SdtOutputAnalysis_Speeches_N = false;
				gxTv_SdtOutputAnalysis_Speeches = value;
			}
		}

		/// <summary>
		/// Code-facing accessor: a caller can change the returned collection in place, so every
		/// read counts as a change. It creates the collection if needed, clears the _N flag and
		/// marks Speeches dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtOutputLabel> gxTpr_Speeches
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Speeches == null )
				{
					gxTv_SdtOutputAnalysis_Speeches = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "");
				}
				gxTv_SdtOutputAnalysis_Speeches_N = false;
				SetDirty("Speeches");
				return gxTv_SdtOutputAnalysis_Speeches ;
			}
			set {
				gxTv_SdtOutputAnalysis_Speeches_N = false;
				gxTv_SdtOutputAnalysis_Speeches = value;
				SetDirty("Speeches");
			}
		}

		/// <summary>
		/// Drops the collection and sets _N; the next read through either getter creates a new
		/// empty collection.
		/// </summary>
		public void gxTv_SdtOutputAnalysis_Speeches_SetNull()
		{
			gxTv_SdtOutputAnalysis_Speeches_N = true;
			gxTv_SdtOutputAnalysis_Speeches = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag, so after any getter call it returns false.
		/// </summary>
		public bool gxTv_SdtOutputAnalysis_Speeches_IsNull()
		{
			return (gxTv_SdtOutputAnalysis_Speeches==null) ;
		}
		/// <summary>
		/// True only for a non-null collection with at least one item. The REST wrapper uses it to
		/// send null, and so omit the member, for missing or empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Speeches_GXBaseCollection_Json()
		{
			return gxTv_SdtOutputAnalysis_Speeches!=null && gxTv_SdtOutputAnalysis_Speeches.Count > 0 ;
		}


		/// <summary>
		/// Same accessor pattern as Speeches: lazy creation in the getter, and a setter that clears
		/// _N without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="Categories")]
		[XmlArray(ElementName="Categories")]
		[XmlArrayItem(ElementName="Item",  IsNullable=false )]
		public GXBaseCollection<SdtOutputLabel> gxTpr_Categories_GXBaseCollection
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Categories == null )
				{
					gxTv_SdtOutputAnalysis_Categories = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "");
				}
				return gxTv_SdtOutputAnalysis_Categories ;
			}
			set {
				gxTv_SdtOutputAnalysis_Categories_N = false;
				gxTv_SdtOutputAnalysis_Categories = value;
			}
		}

		/// <summary>
		/// As with Speeches, reading here creates the collection if absent, clears _N and marks
		/// Categories dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtOutputLabel> gxTpr_Categories
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Categories == null )
				{
					gxTv_SdtOutputAnalysis_Categories = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "");
				}
				gxTv_SdtOutputAnalysis_Categories_N = false;
				SetDirty("Categories");
				return gxTv_SdtOutputAnalysis_Categories ;
			}
			set {
				gxTv_SdtOutputAnalysis_Categories_N = false;
				gxTv_SdtOutputAnalysis_Categories = value;
				SetDirty("Categories");
			}
		}

		public void gxTv_SdtOutputAnalysis_Categories_SetNull()
		{
			gxTv_SdtOutputAnalysis_Categories_N = true;
			gxTv_SdtOutputAnalysis_Categories = null;
		}

		public bool gxTv_SdtOutputAnalysis_Categories_IsNull()
		{
			return (gxTv_SdtOutputAnalysis_Categories==null) ;
		}
		public bool ShouldSerializegxTpr_Categories_GXBaseCollection_Json()
		{
			return gxTv_SdtOutputAnalysis_Categories!=null && gxTv_SdtOutputAnalysis_Categories.Count > 0 ;
		}


		/// <summary>
		/// Same pattern as Speeches, holding OutputScore items instead of labels.
		/// </summary>
		[SoapElement(ElementName="Sentiments")]
		[XmlArray(ElementName="Sentiments")]
		[XmlArrayItem(ElementName="Item",  IsNullable=false )]
		public GXBaseCollection<SdtOutputScore> gxTpr_Sentiments_GXBaseCollection
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Sentiments == null )
				{
					gxTv_SdtOutputAnalysis_Sentiments = new GXBaseCollection<SdtOutputScore>( context, "OutputScore", "");
				}
				return gxTv_SdtOutputAnalysis_Sentiments ;
			}
			set {
				gxTv_SdtOutputAnalysis_Sentiments_N = false;
				gxTv_SdtOutputAnalysis_Sentiments = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtOutputScore> gxTpr_Sentiments
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Sentiments == null )
				{
					gxTv_SdtOutputAnalysis_Sentiments = new GXBaseCollection<SdtOutputScore>( context, "OutputScore", "");
				}
				gxTv_SdtOutputAnalysis_Sentiments_N = false;
				SetDirty("Sentiments");
				return gxTv_SdtOutputAnalysis_Sentiments ;
			}
			set {
				gxTv_SdtOutputAnalysis_Sentiments_N = false;
				gxTv_SdtOutputAnalysis_Sentiments = value;
				SetDirty("Sentiments");
			}
		}

		public void gxTv_SdtOutputAnalysis_Sentiments_SetNull()
		{
			gxTv_SdtOutputAnalysis_Sentiments_N = true;
			gxTv_SdtOutputAnalysis_Sentiments = null;
		}

		public bool gxTv_SdtOutputAnalysis_Sentiments_IsNull()
		{
			return (gxTv_SdtOutputAnalysis_Sentiments==null) ;
		}
		public bool ShouldSerializegxTpr_Sentiments_GXBaseCollection_Json()
		{
			return gxTv_SdtOutputAnalysis_Sentiments!=null && gxTv_SdtOutputAnalysis_Sentiments.Count > 0 ;
		}


		/// <summary>
		/// Faces and OCRs both hold OutputRegion items and follow the same lazy-creation pattern.
		/// </summary>
		[SoapElement(ElementName="Faces")]
		[XmlArray(ElementName="Faces")]
		[XmlArrayItem(ElementName="Item",  IsNullable=false )]
		public GXBaseCollection<SdtOutputRegion> gxTpr_Faces_GXBaseCollection
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Faces == null )
				{
					gxTv_SdtOutputAnalysis_Faces = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "");
				}
				return gxTv_SdtOutputAnalysis_Faces ;
			}
			set {
				gxTv_SdtOutputAnalysis_Faces_N = false;
				gxTv_SdtOutputAnalysis_Faces = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtOutputRegion> gxTpr_Faces
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Faces == null )
				{
					gxTv_SdtOutputAnalysis_Faces = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "");
				}
				gxTv_SdtOutputAnalysis_Faces_N = false;
				SetDirty("Faces");
				return gxTv_SdtOutputAnalysis_Faces ;
			}
			set {
				gxTv_SdtOutputAnalysis_Faces_N = false;
				gxTv_SdtOutputAnalysis_Faces = value;
				SetDirty("Faces");
			}
		}

		public void gxTv_SdtOutputAnalysis_Faces_SetNull()
		{
			gxTv_SdtOutputAnalysis_Faces_N = true;
			gxTv_SdtOutputAnalysis_Faces = null;
		}

		public bool gxTv_SdtOutputAnalysis_Faces_IsNull()
		{
			return (gxTv_SdtOutputAnalysis_Faces==null) ;
		}
		public bool ShouldSerializegxTpr_Faces_GXBaseCollection_Json()
		{
			return gxTv_SdtOutputAnalysis_Faces!=null && gxTv_SdtOutputAnalysis_Faces.Count > 0 ;
		}


		/// <summary>
		/// Serialized under the element name OCRs, while the C# members spell it Ocrs.
		/// </summary>
		[SoapElement(ElementName="OCRs")]
		[XmlArray(ElementName="OCRs")]
		[XmlArrayItem(ElementName="Item",  IsNullable=false )]
		public GXBaseCollection<SdtOutputRegion> gxTpr_Ocrs_GXBaseCollection
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Ocrs == null )
				{
					gxTv_SdtOutputAnalysis_Ocrs = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "");
				}
				return gxTv_SdtOutputAnalysis_Ocrs ;
			}
			set {
				gxTv_SdtOutputAnalysis_Ocrs_N = false;
				gxTv_SdtOutputAnalysis_Ocrs = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtOutputRegion> gxTpr_Ocrs
		{
			get {
				if ( gxTv_SdtOutputAnalysis_Ocrs == null )
				{
					gxTv_SdtOutputAnalysis_Ocrs = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "");
				}
				gxTv_SdtOutputAnalysis_Ocrs_N = false;
				SetDirty("Ocrs");
				return gxTv_SdtOutputAnalysis_Ocrs ;
			}
			set {
				gxTv_SdtOutputAnalysis_Ocrs_N = false;
				gxTv_SdtOutputAnalysis_Ocrs = value;
				SetDirty("Ocrs");
			}
		}

		public void gxTv_SdtOutputAnalysis_Ocrs_SetNull()
		{
			gxTv_SdtOutputAnalysis_Ocrs_N = true;
			gxTv_SdtOutputAnalysis_Ocrs = null;
		}

		public bool gxTv_SdtOutputAnalysis_Ocrs_IsNull()
		{
			return (gxTv_SdtOutputAnalysis_Ocrs==null) ;
		}
		public bool ShouldSerializegxTpr_Ocrs_GXBaseCollection_Json()
		{
			return gxTv_SdtOutputAnalysis_Ocrs!=null && gxTv_SdtOutputAnalysis_Ocrs.Count > 0 ;
		}



		/// <summary>
		/// Returns true for every instance, whatever the field values.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		/// <summary>
		/// Backed by the static _typeProps, so setting it through one instance changes it for all
		/// instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Sets VideoId to empty and raises every collection's _N flag. It doesn't null the
		/// collection fields, which are already null on a new object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOutputAnalysis_Videoid = "";
			gxTv_SdtOutputAnalysis_Speeches_N = true;
			gxTv_SdtOutputAnalysis_Categories_N = true;
			gxTv_SdtOutputAnalysis_Sentiments_N = true;
			gxTv_SdtOutputAnalysis_Faces_N = true;
			gxTv_SdtOutputAnalysis_Ocrs_N = true;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected bool gxTv_SdtOutputAnalysis_Completed;
		protected string gxTv_SdtOutputAnalysis_Videoid;
		protected decimal gxTv_SdtOutputAnalysis_Progress;
		/// <summary>
		/// Each _N flag is true after initialize or SetNull, and false after a setter or a read
		/// through the plain gxTpr_ getter.
		/// </summary>
		protected bool gxTv_SdtOutputAnalysis_Speeches_N;
		protected bool gxTv_SdtOutputAnalysis_Categories_N;
		protected bool gxTv_SdtOutputAnalysis_Sentiments_N;
		protected bool gxTv_SdtOutputAnalysis_Faces_N;
		protected bool gxTv_SdtOutputAnalysis_Ocrs_N;


		/// <summary>
		/// Null until first accessed; either getter creates it on demand.
		/// </summary>
		protected GXBaseCollection<SdtOutputLabel> gxTv_SdtOutputAnalysis_Speeches=null ;


		protected GXBaseCollection<SdtOutputLabel> gxTv_SdtOutputAnalysis_Categories=null ;


		protected GXBaseCollection<SdtOutputScore> gxTv_SdtOutputAnalysis_Sentiments=null ;


		protected GXBaseCollection<SdtOutputRegion> gxTv_SdtOutputAnalysis_Faces=null ;


		protected GXBaseCollection<SdtOutputRegion> gxTv_SdtOutputAnalysis_Ocrs=null ;
	}
	/// <summary>
	/// DataContract view used for REST JSON. It keeps a SdtOutputAnalysis in the base class and
	/// reads or writes every member through it. Order fixes the sequence Completed, VideoId,
	/// Progress, Speeches, Categories, Sentiments, Faces, OCRs.
	/// </summary>
	[DataContract(Name = @"OutputAnalysis", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOutputAnalysis_RESTInterface : GxGenericCollectionItem<SdtOutputAnalysis>, System.Web.SessionState.IRequiresSessionState
	{
	   public SdtOutputAnalysis_RESTInterface() : base()
	   {	
	   }

	   public SdtOutputAnalysis_RESTInterface( SdtOutputAnalysis psdt ) : base(psdt)
	   {	
	   }
	   [DataMember(Name="Completed", Order=0)]
	   public  bool gxTpr_Completed
	   {
	      get {
	         return sdt.gxTpr_Completed ;
	      }

	      set {
	         sdt.gxTpr_Completed = value;
	      }
	   }

	   [DataMember(Name="VideoId", Order=1)]
	   public  string gxTpr_Videoid
	   {
	      get {
	         return sdt.gxTpr_Videoid ;
	      }

	      set {
	         sdt.gxTpr_Videoid = value;
	      }
	   }

	   [DataMember(Name="Progress", Order=2)]
	   public  decimal gxTpr_Progress
	   {
	      get {
	         return sdt.gxTpr_Progress ;
	      }

	      set {
	         sdt.gxTpr_Progress = value;
	      }
	   }

	   /// <summary>
	   /// The getter returns a new wrapper around the live collection when it has items, and null
	   /// otherwise, which EmitDefaultValue=false leaves out of the output. The setter goes through
	   /// the dirty-marking getter, creating the collection if absent, and loads the incoming items
	   /// into it.
	   /// </summary>
	   [DataMember(Name="Speeches", Order=3, EmitDefaultValue=false)]
	   public GxGenericCollection<SdtOutputLabel_RESTInterface> gxTpr_Speeches
	   {
	   	  get {
             if (sdt.ShouldSerializegxTpr_Speeches_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtOutputLabel_RESTInterface>(sdt.gxTpr_Speeches) ;
             else
                  return null ;

         }

	      set {
	         value.LoadCollection(sdt.gxTpr_Speeches);
	      }
	   }

	   /// <summary>
	   /// Same null-when-empty rule and loading path as Speeches.
	   /// </summary>
	   [DataMember(Name="Categories", Order=4, EmitDefaultValue=false)]
	   public GxGenericCollection<SdtOutputLabel_RESTInterface> gxTpr_Categories
	   {
	   	  get {
             if (sdt.ShouldSerializegxTpr_Categories_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtOutputLabel_RESTInterface>(sdt.gxTpr_Categories) ;
             else
                  return null ;

         }

	      set {
	         value.LoadCollection(sdt.gxTpr_Categories);
	      }
	   }

	   /// <summary>
	   /// Wraps OutputScore items in their REST interface type; otherwise identical to Speeches.
	   /// </summary>
	   [DataMember(Name="Sentiments", Order=5, EmitDefaultValue=false)]
	   public GxGenericCollection<SdtOutputScore_RESTInterface> gxTpr_Sentiments
	   {
	   	  get {
             if (sdt.ShouldSerializegxTpr_Sentiments_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtOutputScore_RESTInterface>(sdt.gxTpr_Sentiments) ;
             else
                  return null ;

         }

	      set {
	         value.LoadCollection(sdt.gxTpr_Sentiments);
	      }
	   }

	   /// <summary>
	   /// Faces and OCRs both wrap OutputRegion items through SdtOutputRegion_RESTInterface.
	   /// </summary>
	   [DataMember(Name="Faces", Order=6, EmitDefaultValue=false)]
	   public GxGenericCollection<SdtOutputRegion_RESTInterface> gxTpr_Faces
	   {
	   	  get {
             if (sdt.ShouldSerializegxTpr_Faces_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtOutputRegion_RESTInterface>(sdt.gxTpr_Faces) ;
             else
                  return null ;

         }

	      set {
	         value.LoadCollection(sdt.gxTpr_Faces);
	      }
	   }

	   /// <summary>
	   /// Last member in the contract order; it is omitted when the OCR list is absent or empty.
	   /// </summary>
	   [DataMember(Name="OCRs", Order=7, EmitDefaultValue=false)]
	   public GxGenericCollection<SdtOutputRegion_RESTInterface> gxTpr_Ocrs
	   {
	   	  get {
             if (sdt.ShouldSerializegxTpr_Ocrs_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtOutputRegion_RESTInterface>(sdt.gxTpr_Ocrs) ;
             else
                  return null ;

         }

	      set {
	         value.LoadCollection(sdt.gxTpr_Ocrs);
	      }
	   }

	   /// <summary>
	   /// Typed access to the base Sdt; the cast requires the stored object to be a
	   /// SdtOutputAnalysis.
	   /// </summary>
	   public SdtOutputAnalysis sdt
	   {
	      get {
	         return (SdtOutputAnalysis)Sdt ;
	      }

	      set {
	         Sdt = value;
	      }
	   }

      /// <summary>
      /// DataContractSerializer doesn't run constructors, so this creates an inner object before
      /// the members are filled in; otherwise the first member setter would dereference a null sdt.
      /// The parameterless constructor is used, so the _N flags start false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
	      if ( sdt == null )
	      {
	         sdt = new SdtOutputAnalysis() ;
	      }
      }


	}
}
