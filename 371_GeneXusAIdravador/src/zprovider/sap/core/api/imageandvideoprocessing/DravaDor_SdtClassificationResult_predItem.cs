/*
 * Represents one prediction in a classification result: a name and a list of scored result items.
 * SdtClassificationResult_predItem holds the values and writes them to JSON, and its results list
 * is created on first read. SdtClassificationResult_predItem_RESTInterface wraps an item for the
 * REST contract: it forwards the name and exposes results only when the list has entries.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   /// <summary>
   /// SdtClassificationResult_predItem
   /// </summary>
   [XmlRoot(ElementName="ClassificationResult.predItem")]
   [XmlType(TypeName="ClassificationResult.predItem", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtClassificationResult_predItem : GxUserType
   {
      /// <summary>
      /// Sets only the name; the results null flag stays false unless the context constructor runs
      /// initialize.
      /// </summary>
      public SdtClassificationResult_predItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassificationResult_predItem_Name = "";

      }

      public SdtClassificationResult_predItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The map is never filled, so JsonMap returns null for every key.
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read; name is always written, and results is written whenever the list
      /// object exists, even when it is empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTpr_Name, false);


         if (gxTv_SdtClassificationResult_predItem_Results != null)
         {
            AddObjectProperty("results", gxTv_SdtClassificationResult_predItem_Results, false);
         }
         return;
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtClassificationResult_predItem_Name ;
         }

         set {
            gxTv_SdtClassificationResult_predItem_Name = value;
            SetDirty("Name");
         }
      }


      [SoapElement(ElementName="results" )]
      [XmlArray(ElementName="results"  )]
      [XmlArrayItemAttribute(ElementName="resItem" , IsNullable=false )]
      public GXBaseCollection<SdtClassificationResult_predItem_resItem> gxTpr_Results
      {
         get {
            // Created on first read with this item's context and the element type name, so reading
            // it before ToJSON makes ToJSON emit an empty results array.
            if ( gxTv_SdtClassificationResult_predItem_Results == null )
            {
               gxTv_SdtClassificationResult_predItem_Results = new GXBaseCollection<SdtClassificationResult_predItem_resItem>(context, "ClassificationResult.predItem.resItem", "");
            }
            SetDirty("Results");
            return gxTv_SdtClassificationResult_predItem_Results ;
         }

         set {
            // Assigning a list clears the null flag; Results_IsNull tests the reference rather
            // than the flag.
            gxTv_SdtClassificationResult_predItem_Results_N = false;
            gxTv_SdtClassificationResult_predItem_Results = value;
            SetDirty("Results");
         }
      }
      public void gxTv_SdtClassificationResult_predItem_Results_SetNull( )
      {
         gxTv_SdtClassificationResult_predItem_Results_N = true;
         gxTv_SdtClassificationResult_predItem_Results = null;
      }

      public bool gxTv_SdtClassificationResult_predItem_Results_IsNull( )
      {
         return (gxTv_SdtClassificationResult_predItem_Results==null) ;
      }

      /// <summary>
      /// Requires a non-empty list; otherwise the REST getter returns null and the member is
      /// omitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
      {
   return gxTv_SdtClassificationResult_predItem_Results != null && gxTv_SdtClassificationResult_predItem_Results.Count > 0  ;

      }

      /// <summary>
      /// Always true, so a prediction is serialized even with an empty name and no results.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GxUnknownTag
      #endregion
      #region Getter and Setter

      /// <summary>
      /// The static backing field is shared by all prediction items.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set { _typeProps = value; }
      }
      #endregion

      #region "Declaration"

      public void initialize( )
      {
         gxTv_SdtClassificationResult_predItem_Name = "";

         // Results start flagged as null, because no list exists until one is assigned or read.
         gxTv_SdtClassificationResult_predItem_Results_N = true;
      }

      protected string gxTv_SdtClassificationResult_predItem_Name ;
      protected bool gxTv_SdtClassificationResult_predItem_Results_N ;
      protected GXBaseCollection<SdtClassificationResult_predItem_resItem> gxTv_SdtClassificationResult_predItem_Results=null  ;
      #endregion Declaration
   }

   /// <summary>
   /// REST contract for one prediction, forwarding name and results to the wrapped item as members
   /// 0 and 1.
   /// </summary>
   [DataContract(Name = @"ClassificationResult.predItem", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("wrapped")]
   public class SdtClassificationResult_predItem_RESTInterface : GxGenericCollectionItem<SdtClassificationResult_predItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassificationResult_predItem_RESTInterface() : base()
      {
      }

      public SdtClassificationResult_predItem_RESTInterface( SdtClassificationResult_predItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="name", Order=0)]
      public string gxTpr_Name

      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }
      [DataMember(Name="results", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtClassificationResult_predItem_resItem_RESTInterface> gxTpr_Results

      {
         get {
            if ( sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtClassificationResult_predItem_resItem_RESTInterface>(sdt.gxTpr_Results) ;
            else
               return null ;
         }

         set {
            // Fills the wrapped item's results list from the incoming collection; that list's
            // getter creates it if it is absent.
            value.LoadCollection(sdt.gxTpr_Results);
         }

      }

      /// <summary>
      /// Casts the base Sdt value to the prediction type.
      /// </summary>
      public SdtClassificationResult_predItem sdt
      {
         get {
            return (SdtClassificationResult_predItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Constructors do not run during data contract deserialization, so an empty prediction is
         // created here before the member setters forward to it.
         if ( sdt == null )
         {
            sdt = new SdtClassificationResult_predItem() ;
         }
      }
   }
}
