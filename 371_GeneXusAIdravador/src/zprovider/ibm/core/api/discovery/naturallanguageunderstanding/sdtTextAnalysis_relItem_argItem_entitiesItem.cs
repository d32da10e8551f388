/*
 * Holds one entity of a relation argument as two strings, type and text, and each setter marks its
 * member dirty through SetDirty. ToJSON adds both members on each call, and the XML/SOAP
 * attributes use the same lower-case names.
 * SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface passes both strings straight through
 * to a wrapped instance for data-contract JSON, and checkSdt creates that instance when the
 * serializer builds the wrapper.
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
   [XmlRoot(ElementName="TextAnalysis.relItem.argItem.entitiesItem")]
   [XmlType(TypeName="TextAnalysis.relItem.argItem.entitiesItem" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTextAnalysis_relItem_argItem_entitiesItem : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty so an item built by a serializer has no null members; no
      /// context is stored.
      /// </summary>
      public SdtTextAnalysis_relItem_argItem_entitiesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Type = "";
         gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Text = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which also empties both strings.
      /// </summary>
      public SdtTextAnalysis_relItem_argItem_entitiesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// mapper is private and only ever set to an empty table, so this lookup returns null for
      /// every key.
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
      /// includeState is not read; type and text are both added on each call, with no null check
      /// because initialize and the constructors set them to empty strings.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("type", gxTpr_Type, false);


         AddObjectProperty("text", gxTpr_Text, false);
         return  ;
      }

      #endregion

      #region Properties

      [XmlElement(ElementName="type")]
      [SoapElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Type ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="text")]
      [SoapElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Text ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Text = value;
            SetDirty("Text");
         }

      }



      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region Attributes

      protected string gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Type;

      protected string gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Text;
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
         gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Type = "";
         gxTv_SdtTextAnalysis_relItem_argItem_entitiesItem_Text = "";



      }

   }

   /// <summary>
   /// Unlike the emotion wrapper, both members pass through as strings with no number conversion.
   /// </summary>
   [DataContractAttribute(Name="TextAnalysis.relItem.argItem.entitiesItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_relItem_argItem_entitiesItem>, IRequiresSessionState
   {
      public SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface( ) : base()
      {
      }

      public SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface( SdtTextAnalysis_relItem_argItem_entitiesItem psdt ) : base(psdt)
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

      [DataMember( Name = "text" , Order = 1 )]
      public  string gxTpr_Text
      {
         get { 
            return sdt.gxTpr_Text ;
         }

         set { 
            sdt.gxTpr_Text = value;
         }

      }

      /// <summary>
      /// Typed view of the base class Sdt object that both properties read and write.
      /// </summary>
      public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem sdt
      {
         get { 
            return (GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer skips constructors, so Sdt is null until this creates an
      /// empty entity item for the setters to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem();
         }
      }
   }
}
