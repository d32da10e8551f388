/*
 * Holds the data part of an object recognition response: a decimal topk and an optional list of
 * object_listItem entries. The data is serialized as XML, as GeneXus JSON through ToJSON, and as
 * DataContract JSON through the RESTInterface wrapper in the same file. The list is created lazily
 * on its first read. The decimal and list setters record changes with SetDirty. The wrapper turns
 * topk into fixed-format text and emits object_list only when it has entries; on write, it loads
 * incoming items into the wrapped list.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   [XmlRoot(ElementName="ObjectRecognitionResponse.data")]
   [XmlType(TypeName="ObjectRecognitionResponse.data" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtObjectRecognitionResponse_data : GxUserType
   {
      public SdtObjectRecognitionResponse_data( )
      {
      }

      public SdtObjectRecognitionResponse_data(IGxContext context)
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// The mapper table is static and starts empty, so every name maps to null unless something
      /// fills the table.
      /// </summary>
      public  override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return ((string)(mapper[(string)(value)]));
      }
      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // topk is always written. object_list is written only when its backing field is non-null,
         // so a list that was never read or set is left out of the JSON.
         AddObjectProperty("topk", gxTpr_Topk, false);


         if (gxTv_SdtObjectRecognitionResponse_data_Object_list!= null)
         {
            AddObjectProperty("object_list", gxTv_SdtObjectRecognitionResponse_data_Object_list, false);
         }
         return  ;
      }
      [  SoapElement( ElementName = "topk" )]
      [XmlElement( ElementName = "topk"   )]
      public string gxTpr_Topk_double
      {
         get {
            // topk is written in its XML form with invariant culture, so the decimal separator is
            // a dot whatever the server locale.
            return  Convert.ToString( gxTv_SdtObjectRecognitionResponse_data_Topk, CultureInfo.InvariantCulture);
         }

         set {
            // This setter writes the field directly and does not call SetDirty, unlike the decimal
            // setter below.
            gxTv_SdtObjectRecognitionResponse_data_Topk=NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Topk
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_data_Topk ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_data_Topk = value;
            SetDirty("Topk");
         }

      }

      /// <summary>
      /// The _N flag marks the list as explicitly null and the list is dropped. The next read of
      /// gxTpr_Object_list creates a fresh empty list.
      /// </summary>
      public void gxTv_SdtObjectRecognitionResponse_data_Object_list_SetNull()
      {
         gxTv_SdtObjectRecognitionResponse_data_Object_list_N = true;
         gxTv_SdtObjectRecognitionResponse_data_Object_list = null;
      }

      public bool gxTv_SdtObjectRecognitionResponse_data_Object_list_IsNull()
      {
         // Only the field is checked, not the _N flag, so a list that was set and then emptied
         // still counts as not null.
         return (gxTv_SdtObjectRecognitionResponse_data_Object_list==null);
      }

      [  SoapElement( ElementName = "object_list" )]
      [XmlArray( ElementName = "object_list"  )]
      [XmlArrayItemAttribute( ElementName= "object_listItem"   , IsNullable=false )]
      public GXBaseCollection<SdtObjectRecognitionResponse_data_object_listItem> gxTpr_Object_list
      {
         get {
            // A read creates an empty list when none exists and marks Object_list dirty, even when
            // the read changes nothing.
            if ( gxTv_SdtObjectRecognitionResponse_data_Object_list == null )
            {
               gxTv_SdtObjectRecognitionResponse_data_Object_list = new GXBaseCollection<SdtObjectRecognitionResponse_data_object_listItem>( context, "ObjectRecognitionResponse.data.object_listItem", "");
            }
            SetDirty("Object_list");
            return gxTv_SdtObjectRecognitionResponse_data_Object_list;
         }

         set {
            // Setting the list clears the _N flag, even when value is null.
            gxTv_SdtObjectRecognitionResponse_data_Object_list_N = false;
            gxTv_SdtObjectRecognitionResponse_data_Object_list=value;
            SetDirty("Object_list");
         }

      }

      public bool ShouldSerializegxTpr_Object_list_GxSimpleCollection_Json()
      {
         // An empty list is treated like a missing one, so the REST wrapper omits object_list when
         // it has zero items.
         return gxTv_SdtObjectRecognitionResponse_data_Object_list != null && gxTv_SdtObjectRecognitionResponse_data_Object_list.Count > 0;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

    #region GeneXus declaration
      protected override GXTypeInfo TypeInfo
      {
         get{
           return _typeProps  ;
         }

         set{
            _typeProps =  value; 
         }
      }
      public void initialize( )
      {
         // The list starts flagged null. Only the context constructor runs this method, so the
         // parameterless constructor leaves the flag false.
         gxTv_SdtObjectRecognitionResponse_data_Object_list_N=true;
         return  ;
      }
      #endregion

    #region Declaration

      protected static System.Collections.Hashtable mapper = null;
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtObjectRecognitionResponse_data_Topk;
      protected GXBaseCollection<SdtObjectRecognitionResponse_data_object_listItem> gxTv_SdtObjectRecognitionResponse_data_Object_list = null;
      protected bool gxTv_SdtObjectRecognitionResponse_data_Object_list_N;
      #endregion
   }

   [DataContract(Name = @"ObjectRecognitionResponse.data", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtObjectRecognitionResponse_data_RESTInterface : GxGenericCollectionItem<SdtObjectRecognitionResponse_data>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtObjectRecognitionResponse_data_RESTInterface( )
      {
      }

      public SdtObjectRecognitionResponse_data_RESTInterface(SdtObjectRecognitionResponse_data psdt) : base(psdt)
      {
      }

      [DataMember( Name = "topk", Order = 0 )]
      public String gxTpr_Topk
      {
         get { 
            // topk is rendered with 10 digits and 5 decimals, and the leading padding is stripped,
            // so 3 shows as "3.00000".
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Topk, 10, 5));

         }

         set { 
            sdt.gxTpr_Topk = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "object_list", Order = 1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtObjectRecognitionResponse_data_object_listItem_RESTInterface> gxTpr_Object_list
      {
         get {
            // Each read wraps the live list in a new generic collection. Otherwise it returns
            // null, so EmitDefaultValue=false omits the member.
            if (sdt.ShouldSerializegxTpr_Object_list_GxSimpleCollection_Json()) return new GxGenericCollection<SdtObjectRecognitionResponse_data_object_listItem_RESTInterface>(sdt.gxTpr_Object_list); else return null;
         }

         set {
            // Incoming items are loaded into the wrapped list. Reading sdt.gxTpr_Object_list first
            // ensures the list exists.
            value.LoadCollection(sdt.gxTpr_Object_list);
         }

      }


      public SdtObjectRecognitionResponse_data sdt
      {
         get {
            return (SdtObjectRecognitionResponse_data)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The wrapped data instance is supplied here when the serializer skipped the constructor,
         // so the topk and object_list setters have a target.
         if ( sdt == null )
         {
            sdt = new SdtObjectRecognitionResponse_data() ;
         }
      }
   }
}
