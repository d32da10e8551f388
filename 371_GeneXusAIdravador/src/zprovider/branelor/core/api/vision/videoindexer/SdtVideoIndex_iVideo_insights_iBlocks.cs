/*
 * Holds one block record, a decimal id plus an optional collection of
 * SdtVideoIndex_iVideo_insights_iBlocks_iInst items, and exposes it three ways: XML/SOAP through
 * the attributed gxTpr_ properties, JSON through ToJSON, and a DataContract REST shape through the
 * second class. Setters report changes with SetDirty. The Instances collection is created lazily
 * on first read and has a separate null flag. The REST class keeps no data of its own; each member
 * reads or writes the wrapped object through sdt.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.Script.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [XmlRoot(ElementName="VideoIndex.iVideo.insights.iBlocks")]
   [XmlType(TypeName="VideoIndex.iVideo.insights.iBlocks" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtVideoIndex_iVideo_insights_iBlocks : GxUserType
   {
      
      public SdtVideoIndex_iVideo_insights_iBlocks( )
      {
      }
      
      /// <summary>
      /// Only this constructor runs initialize, so the Instances null flag starts true here but
      /// false after the parameterless constructor.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_iBlocks( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      
      public override string JsonMap( string value )
      {
         // The map is static and built once for all instances. It gets no entries, so the lookup
         // returns null for every key.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }
      
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTpr_Id, false);

         // Reads the backing field rather than gxTpr_Instances, so writing JSON neither creates an
         // empty collection nor marks Instances dirty. A list that was never touched is left out.
         if (gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances != null)
         {
            AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances, false);
         }
         return  ;
      }
      /// <summary>
      /// Text form of the id for XML and SOAP. The invariant culture always writes a dot, so 2.5
      /// becomes "2.5" on any locale. The setter parses through NumberUtil.Val with no separator
      /// argument and, unlike gxTpr_Id, does not call SetDirty.
      /// </summary>
      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id")]
      public string gxTpr_Id_double
      {
         get {
            return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Id, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Id = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Id
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Id ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Id = value;
            SetDirty("Id");
         }

      }

      [XmlArray(ElementName="instances")]
      [XmlArrayItemAttribute(ElementName="iInst" , IsNullable=false)]
      [SoapElement(ElementName="instances" )]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks_iInst> gxTpr_Instances
      {
         get {
            // The first read creates an empty collection bound to this object's context. Every
            // read, even one that changes nothing, marks Instances dirty and leaves the null flag
            // as it was.
            if ( gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks_iInst>( context, "VideoIndex.iVideo.insights.iBlocks.iInst", "");
            }
            SetDirty("Instances");
            return gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances ;
         }

         set {
            // Any assignment, null included, clears the null flag before the value is stored.
            gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances = value;
            SetDirty("Instances");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_SetNull( )
      {
         // Afterwards IsNull, which checks only the field and not the flag, reports true until the
         // next read of gxTpr_Instances builds a new empty collection.
         gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances = null;
         return  ;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_IsNull( )
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances==null) ;
      }

      public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
      {
         // An empty list counts as absent here, so the REST shape omits instances both when the
         // field is null and when it holds zero items.
         return (gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances != null) && (gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances.Count > 0);
      }

      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;
         return ret;
      }
      /// <summary>
      /// The backing field is static, so type info set through one instance is seen by every
      /// instance of the class.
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
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_N = true;
         return  ;
      }

      private static Hashtable mapper;
      protected decimal gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Id ;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances_N  ;
      
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks_iInst> gxTv_SdtVideoIndex_iVideo_insights_iBlocks_Instances=null  ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }
   [DataContract(Name=@"VideoIndex.iVideo.insights.iBlocks", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtVideoIndex_iVideo_insights_iBlocks_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iBlocks>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_iBlocks_RESTInterface( ) : base()
      {	
      }

      public SdtVideoIndex_iVideo_insights_iBlocks_RESTInterface( SdtVideoIndex_iVideo_insights_iBlocks psdt ) : base(psdt)
      {	
      }

      [DataMember( Name="id", Order=0 , EmitDefaultValue=true )]

      public  string gxTpr_Id
      {
         get { 
            // StringUtil.Str formats the id with width 10 and 5 decimals, and LTrim drops the
            // leading padding, so an id of 3 is sent as "3.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5)) ;
         }

         set { 
            // Parses with an explicit dot separator, the same separator the getter writes.
            sdt.gxTpr_Id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="instances", Order=1 , EmitDefaultValue=false )]

      public GxGenericCollection<SdtVideoIndex_iVideo_insights_iBlocks_iInst_RESTInterface> gxTpr_Instances
      { 
         get {
            // Returning null for a null or empty list lets EmitDefaultValue=false drop the member.
            // Otherwise a new GxGenericCollection is built from the items on each read.
            if ( sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json() )
            return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iBlocks_iInst_RESTInterface>(sdt.gxTpr_Instances) ;
            else
            return null;
         }

         set {
            // Loads the incoming items into the wrapped object's collection, which the sdt getter
            // first creates if it is null.
            value.LoadCollection(sdt.gxTpr_Instances);
         }

      }


      #pragma warning disable 1591
      public SdtVideoIndex_iVideo_insights_iBlocks sdt
      {
         get { 
            return (SdtVideoIndex_iVideo_insights_iBlocks)Sdt;
         }

         set { 
            Sdt = value;
         }

      }
      #pragma warning restore 1591
   
      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook creates the wrapped
      /// object before any member setter writes through sdt. That object comes from the
      /// parameterless constructor and has no context, so any collection it creates later gets a
      /// null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_iBlocks() ;
         }
      }
   }
}
