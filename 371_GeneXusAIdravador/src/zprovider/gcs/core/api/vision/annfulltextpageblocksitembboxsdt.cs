/*
 * Holds a bounding box as a collection of vertex items that is created on first read. It is
 * exposed three ways: the JSON key "vertices", the XML array "vert" with "vertItem" elements, and
 * a data contract wrapper that reads and writes through the wrapped instance. The list is worth
 * emitting only when it exists and holds at least one item. That single test drives both
 * ShouldSerializeSdtJson and the wrapper, so a box with no vertices drops out of its parent's REST
 * output.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Xml;
using Newtonsoft.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlType(TypeName =  "AnnFullTextPage.blocksItem.bBox" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnFullTextPage.blocksItem.bBox")]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("boundingBox")]
   public class SdtAnnFullTextPage_blocksItem_bBox : GxUserType
   {
      /// <summary>
      /// Sets no context and skips initialize, so the null flag keeps its default of false; the
      /// wrapper's deserializing hook builds instances this way.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_bBox( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context so that a collection created later is built with it; initialize then
      /// flags the vertex list as null.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_bBox(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Only "vertices" has an entry, mapped to "Vert", so any other key returns null from the
      /// Hashtable. The table is static, filled on the first call and shared by every instance.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["vertices"] = "Vert" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read. The list is added whenever the field is non-null, so an empty
      /// list is still written here, although the REST path leaves it out.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert != null )
         {
            AddObjectProperty("vertices", gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert, false);
         }
         return;
      }

      #endregion

      #region Properties

      [XmlArray(ElementName="vert"  )]
      [XmlArrayItemAttribute(ElementName="vertItem" , IsNullable=false )]
      [SoapElement(ElementName="vert" )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_bBox_vertItem> gxTpr_Vert
      {
         // A read creates an empty collection on first access and calls SetDirty even when nothing
         // changes. It does not clear the null flag; only the setter does that.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_bBox_vertItem>(context, "AnnFullTextPage.blocksItem.bBox.vertItem", "");
            }
            SetDirty("Vert");
            return gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert = value;
            SetDirty("Vert");
         }

      }

      /// <summary>
      /// After this, the next read of gxTpr_Vert builds a fresh empty collection.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert = null;
      }

      /// <summary>
      /// Tests the reference, not the _N flag, so after one read of gxTpr_Vert this returns false
      /// even though the flag may still be true.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_IsNull()
      {
         return gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert==null ;
      }
      /// <summary>
      /// Example: a null field gives false, a collection with zero items gives false, and one
      /// vertex gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
      {
         return  (gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert!=null) && ((gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert.Count>0))  ;
      }

      #endregion

      /// <summary>
      /// Lets the parent block skip a box without vertices.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json();

      }








      #region Initialization

      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_N = true;

         return  ;
      }



      #endregion


      #region Declaration

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert_N;

      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_bBox_vertItem> gxTv_SdtAnnFullTextPage_blocksItem_bBox_Vert=null ;

   /// <summary>
   /// Backed by a static field, so a value set through any instance applies to all instances of
   /// this type.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps ;
      }
      set
      {
         _typeProps = value ;
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
      #endregion
   }
   #region Rest interface
   [DataContract(Name = @"AnnFullTextPage.blocksItem.bBox", Namespace = "DravaDor")]
   [GxJsonName("boundingBox")]
   [GxJsonSerialization("default")]
   public class SdtAnnFullTextPage_blocksItem_bBox_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_bBox>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds an empty wrapper; the wrapped instance is supplied later, for example by checkSdt
      /// during deserialization.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_bBox_RESTInterface( ) : base()
      {	
      }

      public SdtAnnFullTextPage_blocksItem_bBox_RESTInterface( SdtAnnFullTextPage_blocksItem_bBox psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_bBox_vertItem_RESTInterface> gxTpr_Vert
      {
         // Returns null for a missing or empty list, and EmitDefaultValue=false then omits
         // "vertices" from the output.
         get { 
            if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_bBox_vertItem_RESTInterface>(sdt.gxTpr_Vert) ;
            else
               return null;
         }

         set { 
            // Reading sdt.gxTpr_Vert creates the target collection if needed before LoadCollection
            // fills it. A null value throws NullReferenceException, because LoadCollection is
            // called on it.
            value.LoadCollection(sdt.gxTpr_Vert);
         }

      }


      #region Rest interface field custom serialization


      #endregion

      #region Custom Rest proper attributes

      #endregion

      #region Custom Rest collection properties

      #endregion

      #region Custom Rest transaction attributes

      #endregion
      #region Custom Rest transaction collection properties

      #endregion

      public SdtAnnFullTextPage_blocksItem_bBox sdt
      {
         get { 
            return (SdtAnnFullTextPage_blocksItem_bBox)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are assigned during deserialization, so the setters always have an
      /// instance to write into. It uses the parameterless constructor, so that instance has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_bBox() ;
         }
      }
   }
   #endregion
}
