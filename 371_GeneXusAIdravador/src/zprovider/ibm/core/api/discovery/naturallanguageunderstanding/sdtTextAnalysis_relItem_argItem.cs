/*
 * Holds one argument of a relation: its text, a list of long positions and a list of entity items,
 * each list created on first read. The location list has two properties. One is named for XML/SOAP
 * and reads and writes the field plainly. The other is ignored by XML, and it also clears the _N
 * flag and marks the member dirty. ToJSON emits the text on each call and each list only when its
 * field is set. SdtTextAnalysis_relItem_argItem_RESTInterface exposes the same data for
 * data-contract JSON, with positions as strings and entities as wrapped REST items, and it leaves
 * out empty lists.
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
   [XmlRoot(ElementName="TextAnalysis.relItem.argItem")]
   [XmlType(TypeName="TextAnalysis.relItem.argItem" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTextAnalysis_relItem_argItem : GxUserType
   {
      /// <summary>
      /// Leaves both _N flags at their default false, while initialize sets them to true.
      /// </summary>
      public SdtTextAnalysis_relItem_argItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextAnalysis_relItem_argItem_Text = "";
      }

      /// <summary>
      /// The context is stored first because gxTpr_Entities passes it to the entity list it
      /// creates.
      /// </summary>
      public SdtTextAnalysis_relItem_argItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// mapper is private and only ever set to an empty table, so this returns null for every key.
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
      /// includeState is not read. Both lists are read through their fields, not their properties,
      /// so a list that was never created is left out of the JSON instead of being created and
      /// marked dirty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("text", gxTpr_Text, false);


         if ( gxTv_SdtTextAnalysis_relItem_argItem_Location != null )
         {
            AddObjectProperty("location", gxTv_SdtTextAnalysis_relItem_argItem_Location, false);
         }


         if ( gxTv_SdtTextAnalysis_relItem_argItem_Entities != null )
         {
            AddObjectProperty("entities", gxTv_SdtTextAnalysis_relItem_argItem_Entities, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [XmlElement(ElementName="text")]
      [SoapElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtTextAnalysis_relItem_argItem_Text ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_Text = value;
            SetDirty("Text");
         }

      }


      /// <summary>
      /// XML/SOAP view of the positions, each written as an "Item" element. Reading it creates an
      /// empty list if needed, but it neither clears the _N flag nor calls SetDirty.
      /// </summary>
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false)]
      [SoapElement(ElementName="location")]
      [XmlArray(ElementName="location")]
      public  GxSimpleCollection<long> gxTpr_Location_GxSimpleCollection
      {

         get {
            if ( gxTv_SdtTextAnalysis_relItem_argItem_Location == null )
            {
               gxTv_SdtTextAnalysis_relItem_argItem_Location = new GxSimpleCollection<long>();
            }
            return gxTv_SdtTextAnalysis_relItem_argItem_Location ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_Location_N = false;
            gxTv_SdtTextAnalysis_relItem_argItem_Location = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Location
      {
         // Unlike the XML property, a read here clears the _N flag and marks Location dirty, even
         // if the caller only reads.
         get {
            if ( gxTv_SdtTextAnalysis_relItem_argItem_Location == null )
            {
               gxTv_SdtTextAnalysis_relItem_argItem_Location = new GxSimpleCollection<long>();
            }
            gxTv_SdtTextAnalysis_relItem_argItem_Location_N = false;
            SetDirty("Location");
            return gxTv_SdtTextAnalysis_relItem_argItem_Location ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_Location_N = false;
            gxTv_SdtTextAnalysis_relItem_argItem_Location = value;
            SetDirty("Location");
         }

      }

      /// <summary>
      /// Sets the _N flag and drops the list; the next read through either location property
      /// creates a new empty one.
      /// </summary>
      public void gxTv_SdtTextAnalysis_relItem_argItem_Location_SetNull( )
      {
         gxTv_SdtTextAnalysis_relItem_argItem_Location_N = true;
         gxTv_SdtTextAnalysis_relItem_argItem_Location = null;
      }

      /// <summary>
      /// Looks only at the field, so a list that was never created also reports null, whatever the
      /// _N flag holds.
      /// </summary>
      public bool gxTv_SdtTextAnalysis_relItem_argItem_Location_IsNull( )
      {
         return (gxTv_SdtTextAnalysis_relItem_argItem_Location==null) ;
      }

      /// <summary>
      /// True only when the list exists and holds at least one position; the REST wrapper uses it
      /// to send null for an empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Location_GxSimpleCollection_Json()
      {
         return gxTv_SdtTextAnalysis_relItem_argItem_Location != null && gxTv_SdtTextAnalysis_relItem_argItem_Location.Count > 0 ;
      }


      [SoapElement(ElementName="entities")]
      [XmlArray(ElementName="entities")]
      [XmlArrayItemAttribute(ElementName="entitiesItem", IsNullable=false)]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem> gxTpr_Entities
      {
         // Creates the entity list with this object's context on first read and calls SetDirty on
         // every read.
         get {
            if ( gxTv_SdtTextAnalysis_relItem_argItem_Entities == null )
            {
               gxTv_SdtTextAnalysis_relItem_argItem_Entities = new GXBaseCollection<SdtTextAnalysis_relItem_argItem_entitiesItem>(context, "TextAnalysis.relItem.argItem.entitiesItem", "");
            }
            SetDirty("Entities");
            return gxTv_SdtTextAnalysis_relItem_argItem_Entities ;
         }

         set {
            gxTv_SdtTextAnalysis_relItem_argItem_Entities_N = false;
            gxTv_SdtTextAnalysis_relItem_argItem_Entities = value;
            SetDirty("Entities");
         }

      }

      public void gxTv_SdtTextAnalysis_relItem_argItem_Entities_SetNull( )
      {
         gxTv_SdtTextAnalysis_relItem_argItem_Entities_N = true;
         gxTv_SdtTextAnalysis_relItem_argItem_Entities = null;
      }

      public bool gxTv_SdtTextAnalysis_relItem_argItem_Entities_IsNull( )
      {
         return (gxTv_SdtTextAnalysis_relItem_argItem_Entities==null) ;
      }

      /// <summary>
      /// Same rule as for location: true only for a non-null list with at least one entity.
      /// </summary>
      public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
      {
         return gxTv_SdtTextAnalysis_relItem_argItem_Entities != null && gxTv_SdtTextAnalysis_relItem_argItem_Entities.Count > 0 ;
      }



      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region Attributes

      protected string gxTv_SdtTextAnalysis_relItem_argItem_Text;



      /// <summary>
      /// Set by initialize and by SetNull; cleared by both location setters and by any read of
      /// gxTpr_Location.
      /// </summary>
      protected bool gxTv_SdtTextAnalysis_relItem_argItem_Location_N;

      protected GxSimpleCollection<long> gxTv_SdtTextAnalysis_relItem_argItem_Location=null ;


      protected bool gxTv_SdtTextAnalysis_relItem_argItem_Entities_N;

      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem> gxTv_SdtTextAnalysis_relItem_argItem_Entities=null ;
      /// <summary>
      /// Backed by a static field shared by every instance of this class.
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
         gxTv_SdtTextAnalysis_relItem_argItem_Text = "";



         gxTv_SdtTextAnalysis_relItem_argItem_Location_N = true;


         gxTv_SdtTextAnalysis_relItem_argItem_Entities_N = true;



      }

   }

   /// <summary>
   /// Wraps one argument item for data-contract JSON with "wrapped" formatting; all values live in
   /// the wrapped object.
   /// </summary>
   [DataContractAttribute(Name="TextAnalysis.relItem.argItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTextAnalysis_relItem_argItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_relItem_argItem>, IRequiresSessionState
   {
      public SdtTextAnalysis_relItem_argItem_RESTInterface( ) : base()
      {
      }

      public SdtTextAnalysis_relItem_argItem_RESTInterface( SdtTextAnalysis_relItem_argItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "text" , Order = 0 )]
      public  string gxTpr_Text
      {
         get { 
            return sdt.gxTpr_Text ;
         }

         set { 
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name = "location", Order = 1, EmitDefaultValue = false )]

      public GxSimpleCollection<string>  gxTpr_Location
      {
         // Null for a missing or empty list, so EmitDefaultValue = false drops "location";
         // otherwise each long is formatted with length 10 and no decimals into a new string list.
         get {
            if ( sdt.ShouldSerializegxTpr_Location_GxSimpleCollection_Json() )
               return sdt.gxTpr_Location.ToStringCollection(10, 0);
            return null ;
         }

         // FromStringCollection parses the strings into the list returned by sdt.gxTpr_Location,
         // which is created if needed and marked dirty.
         set {
            sdt.gxTpr_Location.FromStringCollection(value);
         }

      }

      [DataMember( Name = "entities", Order = 2, EmitDefaultValue = false )]

      public GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface> gxTpr_Entities
      {
         // Null for a missing or empty list, so "entities" is omitted; otherwise a REST collection
         // over the same entity items.
         get {
            if ( sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json() )
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem_entitiesItem_RESTInterface>(sdt.gxTpr_Entities) ;
            return null ;
         }

         // LoadCollection fills sdt.gxTpr_Entities, which is created on first use.
         set {
            value.LoadCollection(sdt.gxTpr_Entities);
         }

      }

      /// <summary>
      /// Typed view of the base class Sdt object that every member here reads and writes.
      /// </summary>
      public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem sdt
      {
         get { 
            return (GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer runs no constructor, so this creates the empty argument item
      /// that the member setters write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_relItem_argItem();
         }
      }
   }
}
