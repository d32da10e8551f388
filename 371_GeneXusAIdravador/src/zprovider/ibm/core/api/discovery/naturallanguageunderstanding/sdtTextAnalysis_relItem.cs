/*
 * Holds one relation result: a type, a sentence, a decimal score and a list of argument items that
 * is created on first read. Each property carries XML/SOAP names, and a hand-written ToJSON emits
 * the same members. Setters record changes through SetDirty, and a separate _N flag marks the
 * argument list as explicitly null. SdtTextAnalysis_relItem_RESTInterface wraps one instance for
 * data-contract JSON, turning the score into text and the arguments into wrapped REST items, and
 * returns null for an empty list so that member is left out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
   [XmlRoot(ElementName="TextAnalysis.relItem")]
   [XmlType(TypeName="TextAnalysis.relItem" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTextAnalysis_relItem : GxUserType
   {
      /// <summary>
      /// Leaves the _N flag at its default false, while initialize sets it to true.
      /// </summary>
      public SdtTextAnalysis_relItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextAnalysis_relItem_Type = "";
         gxTv_SdtTextAnalysis_relItem_Sentence = "";
      }

      /// <summary>
      /// The context is stored before initialize and is later passed by gxTpr_Arguments to the
      /// argument list it creates.
      /// </summary>
      public SdtTextAnalysis_relItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// mapper is private and is only ever set to a new empty table, so this lookup returns null
      /// for every key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is not read here. The three scalar members are added on each call. Arguments
      /// is read from the field rather than through gxTpr_Arguments, so a missing list is skipped
      /// instead of being created empty and marked dirty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("type", gxTpr_Type, false);


         AddObjectProperty("sentence", gxTpr_Sentence, false);


         AddObjectProperty("score", gxTpr_Score, false);
         if ( gxTv_SdtTextAnalysis_relItem_Arguments != null )
         {
            AddObjectProperty("arguments", gxTv_SdtTextAnalysis_relItem_Arguments, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_Type ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="sentence")]
      [SoapElement(ElementName="sentence")]
      public string gxTpr_Sentence
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_Sentence ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_Sentence = value;
            SetDirty("Sentence");
         }

      }

      [SoapElement(ElementName="score")]
      [XmlElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtTextAnalysis_relItem_Score, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextAnalysis_relItem_Score = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_Score ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_Score = value;
            SetDirty("Score");
         }

      }


      [XmlArray(ElementName="arguments")]
      [SoapElement(ElementName="arguments")]
      [XmlArrayItemAttribute(ElementName="argItem", IsNullable=false)]

      public GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem> gxTpr_Arguments
      {
         // Creates the list on first read with this object's context, and calls SetDirty on every
         // read, even when the caller only looks at the list.
         get {
            if ( gxTv_SdtTextAnalysis_relItem_Arguments == null )
            {
               gxTv_SdtTextAnalysis_relItem_Arguments = new GXBaseCollection<SdtTextAnalysis_relItem_argItem>(context, "TextAnalysis.relItem.argItem", "");
            }
            SetDirty("Arguments");
            return gxTv_SdtTextAnalysis_relItem_Arguments ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_Arguments_N = false;
            gxTv_SdtTextAnalysis_relItem_Arguments = value;
            SetDirty("Arguments");
         }

      }

      /// <summary>
      /// Sets the _N flag and drops the list; a later read of gxTpr_Arguments creates a new empty
      /// one.
      /// </summary>
      public void gxTv_SdtTextAnalysis_relItem_Arguments_SetNull( )
      {
         gxTv_SdtTextAnalysis_relItem_Arguments_N = true;
         gxTv_SdtTextAnalysis_relItem_Arguments = null;
      }

      /// <summary>
      /// Checks only the field, not the _N flag, so a list that was never read also counts as null.
      /// </summary>
      public bool gxTv_SdtTextAnalysis_relItem_Arguments_IsNull( )
      {
         return (gxTv_SdtTextAnalysis_relItem_Arguments==null) ;
      }

      /// <summary>
      /// True only for a list that exists and has at least one item; an empty list is treated like
      /// a null one.
      /// </summary>
      public bool ShouldSerializegxTpr_Arguments_GxSimpleCollection_Json()
      {
         return gxTv_SdtTextAnalysis_relItem_Arguments != null && gxTv_SdtTextAnalysis_relItem_Arguments.Count > 0 ;
      }



      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region Attributes

      protected string gxTv_SdtTextAnalysis_relItem_Type;

      protected string gxTv_SdtTextAnalysis_relItem_Sentence;

      protected decimal gxTv_SdtTextAnalysis_relItem_Score;





      /// <summary>
      /// Set to true by initialize and by SetNull, and cleared by the setter; the getters shown do
      /// not read it.
      /// </summary>
      protected bool gxTv_SdtTextAnalysis_relItem_Arguments_N;

      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem> gxTv_SdtTextAnalysis_relItem_Arguments=null ;
      /// <summary>
      /// Backed by a static field, so one type info value is shared by every instance of this
      /// class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      #endregion

      public void initialize( )
      {
         gxTv_SdtTextAnalysis_relItem_Type = "";
         gxTv_SdtTextAnalysis_relItem_Sentence = "";


         gxTv_SdtTextAnalysis_relItem_Arguments_N = true;






      }

   }

   /// <summary>
   /// Wraps one relation item for data-contract JSON with "wrapped" formatting; every value is read
   /// from and written to the wrapped object.
   /// </summary>
   [DataContractAttribute(Name="TextAnalysis.relItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTextAnalysis_relItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_relItem>, IRequiresSessionState
   {
      public SdtTextAnalysis_relItem_RESTInterface( ) : base()
      {
      }

      public SdtTextAnalysis_relItem_RESTInterface( SdtTextAnalysis_relItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "type" , Order = 0 )]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name = "sentence" , Order = 1 )]
      public  string gxTpr_Sentence
      {
         get { 
            return sdt.gxTpr_Sentence ;
         }

         set { 
            sdt.gxTpr_Sentence = value;
         }

      }

      [DataMember( Name = "score" , Order = 2 )]
      public  string gxTpr_Score
      {
         // Formats with length 10 and 5 decimals and trims the left, so 0.8 becomes "0.80000"; the
         // setter parses with "." as the decimal separator.
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "arguments", Order = 3, EmitDefaultValue = false )]

      public GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_RESTInterface> gxTpr_Arguments
      {
         // Returns null for a missing or empty list so that EmitDefaultValue = false omits
         // "arguments"; otherwise it builds a REST collection over the same items.
         get {
            if ( sdt.ShouldSerializegxTpr_Arguments_GxSimpleCollection_Json() )
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_RESTInterface>(sdt.gxTpr_Arguments) ;
            return null ;
         }

         // LoadCollection fills sdt.gxTpr_Arguments, which creates the list on first use and marks
         // it dirty.
         set {
            value.LoadCollection(sdt.gxTpr_Arguments);
         }

      }

      public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem sdt
      {
         get { 
            return (GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer runs no constructor, so this supplies an empty relation item
      /// before any member setter runs.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem();
         }
      }
   }
}
