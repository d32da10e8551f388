/*
 * Defines a serializable entity-values record whose only data is a lazily created collection of
 * SdtEntityValues_valuesItem, plus a REST wrapper that exposes it through data-contract
 * serialization. Reading or setting Values calls SetDirty, and a separate _N flag records whether
 * the collection was explicitly set to null. ToJSON includes values whenever the collection
 * exists, while the REST wrapper and ShouldSerializeSdtJson emit it only when it holds at least
 * one item. The wrapper reads and writes straight through to the wrapped instance and creates one
 * before deserialization if none is present.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Security.Cryptography;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.chatbot.entities {
   /// <summary>
   /// GeneXus.Programs.chatbot.entities.SdtEntityValues
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="EntityValues")]
   [XmlType(TypeName="EntityValues" , Namespace="Chatbot" )]
   [Serializable]
   public class SdtEntityValues : GxUserType
   {
      /// <summary>
      /// Leaves context unset and skips initialize, so the _N flag keeps its default of false.
      /// </summary>
      public SdtEntityValues( )
      {
         /* Constructor for serialization */
      }

      public SdtEntityValues(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

    /// <summary>
    /// Shared by all instances and never filled in this class, so JsonMap returns null for every
    /// name.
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
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtEntityValues_Values != null )
         {
            AddObjectProperty("values", gxTv_SdtEntityValues_Values, false);
         }
         return  ;
      }

      [SoapElement(ElementName="values")]
      [XmlArray(ElementName="values")]
      [XmlArrayItem(ElementName="valuesItem", IsNullable=false)]
      public GXBaseCollection<SdtEntityValues_valuesItem> gxTpr_Values
      {
         get {
            // Lazy creation means this getter never returns null, and even a plain read is
            // recorded with SetDirty.
            if ( gxTv_SdtEntityValues_Values == null )
            {
               gxTv_SdtEntityValues_Values = new GXBaseCollection<SdtEntityValues_valuesItem>( context, "EntityValues.valuesItem", "");
            }
            SetDirty("Values");
            return gxTv_SdtEntityValues_Values ;
         }

         set {
            // Any assignment, including null, clears the null flag; only SetNull and initialize
            // set it again.
            gxTv_SdtEntityValues_Values_N = false;
            gxTv_SdtEntityValues_Values = value;
            SetDirty("Values");
         }

      }

      public void gxTv_SdtEntityValues_Values_SetNull( )
      {
         gxTv_SdtEntityValues_Values_N = true;
         gxTv_SdtEntityValues_Values = null;

         return  ;
      }

      public bool gxTv_SdtEntityValues_Values_IsNull( )
      {
         // Checks only the reference, not the _N flag.
         if (gxTv_SdtEntityValues_Values == null)
         {
            return true ;
         }
         return false ;
      }


      public bool ShouldSerializegxTpr_Values_GxSimpleCollection_Json( )
      {
         if ( gxTv_SdtEntityValues_Values != null )
         {
            // An existing but empty collection counts as nothing to serialize, e.g. Count 0 gives
            // false.
            return (gxTv_SdtEntityValues_Values.Count>0) ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Values_GxSimpleCollection_Json() ;
      }


      protected override GXTypeInfo TypeInfo
      {
         get {
            // Backed by a static field, so the type info is shared by every instance.
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      public  void initialize( )
      {

         gxTv_SdtEntityValues_Values_N = true;

         return  ;
      }



      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected bool gxTv_SdtEntityValues_Values_N;

      protected GXBaseCollection<SdtEntityValues_valuesItem> gxTv_SdtEntityValues_Values = null ;
   }

   [DataContract(Name="EntityValues", Namespace="Chatbot")]
   [GxJsonSerialization("default")]
#pragma warning disable CS8632
   public class SdtEntityValues_RESTInterface : GxGenericCollectionItem<SdtEntityValues>, System.Web.SessionState.IRequiresSessionState
#pragma warning restore CS8632
   {
      public SdtEntityValues_RESTInterface( ) : base()
      {	
      }

      public SdtEntityValues_RESTInterface( SdtEntityValues psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="values", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtEntityValues_valuesItem_RESTInterface> gxTpr_Values
      {
         get {
            // The check runs first so that the read does not create an absent collection;
            // returning null with EmitDefaultValue false drops values from the output.
            if (sdt.ShouldSerializegxTpr_Values_GxSimpleCollection_Json()) return new GxGenericCollection<SdtEntityValues_valuesItem_RESTInterface>(sdt.gxTpr_Values) ; else return null ;
         }

         set {
            // Items are loaded into the wrapped object's collection, which its getter creates if
            // needed.
            value.LoadCollection(sdt.gxTpr_Values);
         }

      }

      public SdtEntityValues sdt
      {
         get { 
            return (SdtEntityValues)Sdt ;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization may begin without a wrapped instance, so one is built with the
         // parameterless constructor, which has no context.
         if ( sdt == null )
         {
            sdt = new SdtEntityValues() ;
         }
      }
   }
}
