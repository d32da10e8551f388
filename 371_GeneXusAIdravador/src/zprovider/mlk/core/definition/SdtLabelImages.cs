/*
 * Models the LabelImages payload: a list of result items and an optional error object, which can
 * be serialized to XML, SOAP and JSON. SdtLabelImages holds the data in protected fields. Its
 * gxTpr_ properties create missing members on first read and call SetDirty, and ToJSON writes the
 * JSON form. SdtLabelImages_RESTInterface wraps an instance for data-contract serialization and
 * forwards each member to it. For any member the SDT reports as not worth serializing it returns
 * null, so EmitDefaultValue=false drops that member. Each field has a matching _N flag, which
 * setters clear and the SetNull methods raise.
 */
using System ;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   [XmlRoot(ElementName = "LabelImages")]
   [XmlType(TypeName =  "LabelImages" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLabelImages : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created lazily by JsonMap. Nothing in this class adds entries,
      /// so every lookup yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Used by serializers. It skips initialize, so both _N flags keep the default false here,
      /// whereas the context constructor sets them to true.
      /// </summary>
      public SdtLabelImages( )
      {
         /* Constructor for serialization */
      }

      public SdtLabelImages( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table stays empty, so casting the missing Hashtable entry gives null for any input.
      /// </summary>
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
         return;
      }

      /// <summary>
      /// Writes only members whose backing field is non-null; includeState is not consulted. A
      /// result collection created by a getter read counts as non-null even when it holds no items.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtLabelImages_Result != null )
         {
            AddObjectProperty("result", gxTv_SdtLabelImages_Result, false);
         }
         if ( gxTv_SdtLabelImages_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtLabelImages_Error, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "result" )]
      [XmlArray(ElementName = "result"  )]
      [XmlArrayItem(ElementName = "resultItem" , IsNullable=false )]
      public GXBaseCollection<SdtLabelImages_resultItem> gxTpr_Result
      {
         // Reading creates an empty collection when none exists, so a plain read turns the field
         // non-null. This path leaves the _N flag unchanged.
         get {
            if ( gxTv_SdtLabelImages_Result == null )
            {
               gxTv_SdtLabelImages_Result = new GXBaseCollection<SdtLabelImages_resultItem>( context, "LabelImages.resultItem", "");
            }
            SetDirty("Result");
            return gxTv_SdtLabelImages_Result ;
         }

         set {
            gxTv_SdtLabelImages_Result_N = false;
            gxTv_SdtLabelImages_Result = value;
            SetDirty("Result");
         }

      }

      /// <summary>
      /// Raises the _N flag and drops the collection. IsNull tests only the reference, so a later
      /// getter read makes IsNull false again.
      /// </summary>
      public void gxTv_SdtLabelImages_Result_SetNull( )
      {
         gxTv_SdtLabelImages_Result_N = true;
         gxTv_SdtLabelImages_Result = null;
         return  ;
      }

      public bool gxTv_SdtLabelImages_Result_IsNull( )
      {
         return (gxTv_SdtLabelImages_Result==null) ;
      }

      public bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
      {
         // True only for a non-null collection with at least one item. For example, null or Count
         // 0 gives false, and Count 2 gives true.
         return gxTv_SdtLabelImages_Result != null && gxTv_SdtLabelImages_Result.Count > 0 ;

      }
      [SoapElement(ElementName = "error" )]
      [XmlElement(ElementName = "error" )]
      public SdtLabelImages_error gxTpr_Error
      {
         // Creates the member on demand like the Result getter, but also clears the _N flag, so
         // reading marks the error as present.
         get {
            if ( gxTv_SdtLabelImages_Error == null )
            {
               gxTv_SdtLabelImages_Error = new SdtLabelImages_error(context);
            }
            gxTv_SdtLabelImages_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtLabelImages_Error ;
         }

         set {
            gxTv_SdtLabelImages_Error_N = false;
            gxTv_SdtLabelImages_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtLabelImages_Error_SetNull( )
      {
         gxTv_SdtLabelImages_Error_N = true;
         gxTv_SdtLabelImages_Error = null;
         return  ;
      }

      public bool gxTv_SdtLabelImages_Error_IsNull( )
      {
         return (gxTv_SdtLabelImages_Error==null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         // SdtLabelImages_error.ShouldSerializeSdtJson always returns true, so this is true
         // whenever an error object exists.
         return gxTv_SdtLabelImages_Error != null && gxTv_SdtLabelImages_Error.ShouldSerializeSdtJson() ;
      }

      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         // The leading false only seeds the OR chain. Example: an empty result list with no error
         // gives false, while one result item gives true.
         return false || ( ShouldSerializegxTpr_Result_GxSimpleCollection_Json())  || ( ShouldSerializegxTpr_Error_Json());
      }

      #region Static type variables
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Backed by a static field, so every instance of this class shares one type-info value.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      #region Declaration
		protected bool		gxTv_SdtLabelImages_Result_N ;
		protected GXBaseCollection<SdtLabelImages_resultItem>		gxTv_SdtLabelImages_Result=null ;
		protected bool		gxTv_SdtLabelImages_Error_N ;
		protected SdtLabelImages_error		gxTv_SdtLabelImages_Error=null ;

      /// <summary>
      /// Called by the context constructor. It marks both members as null-state until a setter
      /// clears the flags.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLabelImages_Result_N = true;
         gxTv_SdtLabelImages_Error_N = true;
         return  ;
      }
      #endregion
   }

   [DataContractAttribute(Name = "LabelImages" , Namespace =  "DravaDor" )]
   [GxJsonSerialization("default")]
   public  class SdtLabelImages_RESTInterface : GxGenericCollectionItem<SdtLabelImages>, IRequiresSessionState
   {
      public SdtLabelImages_RESTInterface( ) : base()
      {
      }

      public SdtLabelImages_RESTInterface( SdtLabelImages psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Returns null unless the result list has items, and EmitDefaultValue=false then omits the
      /// member.
      /// </summary>
      [DataMember(Name="result", Order=0, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtLabelImages_resultItem_RESTInterface> gxTpr_Result
      {
         get {
            if (sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json()) return new GxGenericCollection<SdtLabelImages_resultItem_RESTInterface>(sdt.gxTpr_Result); else return null;
         }

         set {
            // Passes the SDT's collection, which its getter builds if missing, to LoadCollection
            // of the incoming value.
            value.LoadCollection(sdt.gxTpr_Result);
         }

      }

      [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public  SdtLabelImages_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtLabelImages_error_RESTInterface(sdt.gxTpr_Error); else return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// Typed view over the base Sdt slot; the cast expects the base to hold a SdtLabelImages.
      /// </summary>
      public SdtLabelImages sdt
      {
         get {
            return (SdtLabelImages)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLabelImages() ;
         }
      }
   }
}
