/*
 * Models a classifier result. SdtClassifiedImages_imgItem_clasItem keeps a classifier id, a name
 * and an optional collection of SdtClassifiedImages_imgItem_clasItem_clasItem entries, each a
 * class label with a decimal score. Both data classes serialize to XML, SOAP and JSON, and
 * matching _RESTInterface wrappers expose them as DataContract members by forwarding reads and
 * writes to the wrapped object. Whether the classes collection is null or empty decides whether it
 * appears in the output: ToJSON skips it only when it is null, while the REST wrapper also omits
 * it when it is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Reflection;
using System.Xml;
using GeneXus.Data.ADO;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general
{
	/// <summary>
	/// Data record for one classifier applied to an image: its id, its name and the classes it
	/// returned, serialized to XML and JSON under the "DravaDor" namespace.
	/// </summary>
	[XmlType(TypeName ="ClassifiedImages.imgItem.clasItem", Namespace ="DravaDor")]
   [XmlRoot(ElementName ="ClassifiedImages.imgItem.clasItem")]
   [Serializable]
   	[XmlSerializerFormat]
	public class SdtClassifiedImages_imgItem_clasItem : GxUserType
   {
      /// <summary>
      /// Created lazily and never filled in this class, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so one GXTypeInfo is shared by all instances of this class.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps;
      protected string gxTv_SdtClassifiedImages_imgItem_clasItem_Classifier_id;
      protected string gxTv_SdtClassifiedImages_imgItem_clasItem_Name;
      /// <summary>
      /// Null marker for Classes. initialize and SetNull set it to true and the Classes setter sets
      /// it to false; the parameterless constructor leaves it false.
      /// </summary>
      protected bool gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_N;
      /// <summary>
      /// Starts as null. It becomes non-null when the getter creates it on demand or when the
      /// setter assigns it.
      /// </summary>
      protected GXBaseCollection<SdtClassifiedImages_imgItem_clasItem_clasItem> gxTv_SdtClassifiedImages_imgItem_clasItem_Classes = null ;
      /// <summary>
      /// Classes is left null here.
      /// </summary>
      public SdtClassifiedImages_imgItem_clasItem( )
      {
         gxTv_SdtClassifiedImages_imgItem_clasItem_Classifier_id = "";
         gxTv_SdtClassifiedImages_imgItem_clasItem_Name = "";

      }

      public SdtClassifiedImages_imgItem_clasItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("classifier_id", gxTpr_Classifier_id, false);

         AddObjectProperty("name", gxTpr_Name, false);
         // Reads the field instead of gxTpr_Classes, because the getter would create an empty
         // collection and mark Classes dirty. A null collection omits "classes", while an empty
         // one is still passed to AddObjectProperty.
         if (gxTv_SdtClassifiedImages_imgItem_clasItem_Classes != null)
         {
            AddObjectProperty("classes", gxTv_SdtClassifiedImages_imgItem_clasItem_Classes, false);
         }
         return  ;
      }



      [XmlElement(ElementName="classifier_id")]
      [SoapElement(ElementName="classifier_id")]
      public string gxTpr_Classifier_id
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_clasItem_Classifier_id ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_Classifier_id = (string)(value);
            SetDirty("Classifier_id");
         }

      }

      [XmlElement(ElementName="name")]
      [SoapElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_clasItem_Name ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [XmlArray(ElementName="classes")]
      [SoapElement(ElementName="classes")]
      [XmlArrayItemAttribute(ElementName="clasItem", IsNullable=false)]
      public GXBaseCollection<SdtClassifiedImages_imgItem_clasItem_clasItem> gxTpr_Classes
      {
         // Reading this property creates an empty collection when none exists and marks Classes
         // dirty even if nothing is added. The element name given to the collection matches the
         // item type's XmlType name.
         get {
            if ( gxTv_SdtClassifiedImages_imgItem_clasItem_Classes == null )
            {
               gxTv_SdtClassifiedImages_imgItem_clasItem_Classes = new GXBaseCollection<SdtClassifiedImages_imgItem_clasItem_clasItem>(context, "ClassifiedImages.imgItem.clasItem.clasItem", "");
            }
            SetDirty("Classes");
            return gxTv_SdtClassifiedImages_imgItem_clasItem_Classes ;
         }

         // Clears the null marker. If null is assigned here, _N stays false while IsNull reports
         // true.
         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_N = false;
            gxTv_SdtClassifiedImages_imgItem_clasItem_Classes = value;
            SetDirty("Classes");
         }

      }
      /// <summary>
      /// Drops the collection; a later read of gxTpr_Classes creates a new, empty one.
      /// </summary>
      public void gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_SetNull()
      {
         gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_N = true;
         gxTv_SdtClassifiedImages_imgItem_clasItem_Classes = null;
      }

      /// <summary>
      /// Tests only the reference and ignores the _N flag.
      /// </summary>
      public bool gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_IsNull()
      {
         return (gxTv_SdtClassifiedImages_imgItem_clasItem_Classes==null) ;
      }

      /// <summary>
      /// For example, a null collection gives false, an empty one gives false and one with a single
      /// item gives true. The REST getter uses this result to decide whether to emit classes.
      /// </summary>
      public bool ShouldSerializegxTpr_Classes_GxSimpleCollection_Json()
      {
         return ( (gxTv_SdtClassifiedImages_imgItem_clasItem_Classes != null) && (gxTv_SdtClassifiedImages_imgItem_clasItem_Classes.Count > 0) );
      }



      public override bool ShouldSerializeSdtJson()

      {
         return true;
      }



      #region Private




      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }

      }
      /// <summary>
      /// Unlike the parameterless constructor, this marks Classes as null through _N.
      /// </summary>
      public void initialize( )
      {

         gxTv_SdtClassifiedImages_imgItem_clasItem_Classifier_id = "";

         gxTv_SdtClassifiedImages_imgItem_clasItem_Name = "";

         gxTv_SdtClassifiedImages_imgItem_clasItem_Classes_N = true;

         return  ;
      }

      #endregion
   }
	/// <summary>
	/// REST/DataContract view of one classifier entry that forwards each member to the wrapped data
	/// object.
	/// </summary>
	[DataContract(Name = @"ClassifiedImages.imgItem.clasItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtClassifiedImages_imgItem_clasItem_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages_imgItem_clasItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtClassifiedImages_imgItem_clasItem_RESTInterface(): base()
		{
		}

		public SdtClassifiedImages_imgItem_clasItem_RESTInterface( SdtClassifiedImages_imgItem_clasItem psdt ): base(psdt)
		{
		}


		#region Rest Properties

      [DataMember(Name="classifier_id", Order=0)]

		public  string gxTpr_Classifier_id
		{
			get { 
				return sdt.gxTpr_Classifier_id;

			}
			set { 
				 sdt.gxTpr_Classifier_id = value;
			}
		}

      [DataMember(Name="name", Order=1)]

		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

      [DataMember(Name="classes", Order=2, EmitDefaultValue=false)]

		public GxGenericCollection<SdtClassifiedImages_imgItem_clasItem_clasItem_RESTInterface> gxTpr_Classes
		{
			// Each read returns a new wrapper collection over the current items, or null when
			// there are none. With EmitDefaultValue=false a null leaves "classes" out, so an empty
			// list and a missing list produce the same output.
			get { 
            if (sdt.ShouldSerializegxTpr_Classes_GxSimpleCollection_Json())
            {
				   return new GxGenericCollection<SdtClassifiedImages_imgItem_clasItem_clasItem_RESTInterface>(sdt.gxTpr_Classes);
            }
            else
            {
               return null;
            }

			}
			// Loads the incoming items into the wrapped object's collection, reached through its
			// getter, which creates the collection first if it is null.
			set { 
				value.LoadCollection(sdt.gxTpr_Classes);
			}
		}


      #endregion

		public SdtClassifiedImages_imgItem_clasItem sdt
		{
			get { 
				return (SdtClassifiedImages_imgItem_clasItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so an empty data object is created here
		/// before the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtClassifiedImages_imgItem_clasItem() ;
			}
		}
	}
	/// <summary>
	/// One class label with its score, used as the item type of the Classes collection above.
	/// </summary>
	[XmlType(TypeName ="ClassifiedImages.imgItem.clasItem.clasItem", Namespace ="DravaDor")]
   [XmlRoot(ElementName ="ClassifiedImages.imgItem.clasItem.clasItem")]
   [Serializable]
   	[XmlSerializerFormat]
	public class SdtClassifiedImages_imgItem_clasItem_clasItem : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps;
      protected string gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Class;
      /// <summary>
      /// A decimal that defaults to 0; the parameterless constructor sets only Class.
      /// </summary>
      protected decimal gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Score;

      public SdtClassifiedImages_imgItem_clasItem_clasItem( )
      {
         gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Class = "";
      }

      public SdtClassifiedImages_imgItem_clasItem_clasItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("class", gxTpr_Class, false);

         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }



      [XmlElement(ElementName="class")]
      [SoapElement(ElementName="class")]
      public string gxTpr_Class
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Class ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Class = (string)(value);
            SetDirty("Class");
         }

      }

      /// <summary>
      /// The XML and SOAP form of Score is a string built with the invariant culture, so 0.5m
      /// becomes "0.5" whatever the thread culture. The setter parses with NumberUtil.Val and
      /// assigns the field without calling SetDirty.
      /// </summary>
      [XmlElement(ElementName="score")]
      [SoapElement(ElementName="score")]
      public string gxTpr_Score_double
      {

         get {
            return Convert.ToString(gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Score, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Score = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by program code and by ToJSON. It is hidden from XML and SOAP, so the
      /// score element comes only from gxTpr_Score_double.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Score ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Score = value;
            SetDirty("Score");
         }

      }



      public override bool ShouldSerializeSdtJson()

      {
         return true;
      }



      #region Private




      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }

      }
      public void initialize( )
      {

         gxTv_SdtClassifiedImages_imgItem_clasItem_clasItem_Class = "";

         return  ;
      }

      #endregion
   }
	[DataContract(Name = @"ClassifiedImages.imgItem.clasItem.clasItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtClassifiedImages_imgItem_clasItem_clasItem_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages_imgItem_clasItem_clasItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtClassifiedImages_imgItem_clasItem_clasItem_RESTInterface(): base()
		{
		}

		public SdtClassifiedImages_imgItem_clasItem_clasItem_RESTInterface( SdtClassifiedImages_imgItem_clasItem_clasItem psdt ): base(psdt)
		{
		}


		#region Rest Properties

      [DataMember(Name="class", Order=0)]

		public  string gxTpr_Class
		{
			get { 
				return sdt.gxTpr_Class;

			}
			set { 
				 sdt.gxTpr_Class = value;
			}
		}

      /// <summary>
      /// In the REST form the score is sent as a string rather than a JSON number.
      /// </summary>
      [DataMember(Name="score", Order=1)]

		public  string gxTpr_Score
		{
			get { 
				// StringUtil.Str formats to a total length of 10 with 5 decimals, and LTrim
				// removes the leading padding, so a score of 0.5 is sent as "0.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));

			}
			set { 
				 // Parsed with "." as the decimal separator, which matches the format the getter
				 // produces.
				 sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}


      #endregion

		public SdtClassifiedImages_imgItem_clasItem_clasItem sdt
		{
			get { 
				return (SdtClassifiedImages_imgItem_clasItem_clasItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same guard as in the classifier wrapper: it creates the item's data object before
		/// deserialized members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtClassifiedImages_imgItem_clasItem_clasItem() ;
			}
		}
	}
}
