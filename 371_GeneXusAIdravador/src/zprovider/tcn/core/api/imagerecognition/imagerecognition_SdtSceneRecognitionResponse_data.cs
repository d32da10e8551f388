/*
 * Holds the data part of a scene-recognition response: a decimal topk and a list of
 * SdtSceneRecognitionResponse_data_scene_listItem entries. The user type writes both to JSON in
 * ToJSON and exposes topk to XML as an invariant-culture string. The list is an XmlArray of
 * scene_listItem elements and is created on first read.
 * SdtSceneRecognitionResponse_data_RESTInterface wraps one instance, sending topk as a
 * five-decimal string and the list as a collection of item wrappers, but only when the list holds
 * at least one entry.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   [XmlRoot(ElementName="SceneRecognitionResponse.data")]
   [XmlType(TypeName="SceneRecognitionResponse.data" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSceneRecognitionResponse_data : GxUserType
   {
      static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps ;
      public SdtSceneRecognitionResponse_data( )
      {
      }

      public SdtSceneRecognitionResponse_data( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Creates the shared static table on first call and returns its entry for the key, or null
      /// if there is none.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// topk is always written; scene_list follows only if the collection object exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("topk", gxTpr_Topk, false);
         // An existing but empty list is still written here, whereas the REST wrapper omits it
         // because its check also requires Count > 0.
         if ( ( gxTv_SdtSceneRecognitionResponse_data_Scene_list != null) )
         {
            AddObjectProperty("scene_list", gxTv_SdtSceneRecognitionResponse_data_Scene_list, false);
         }
      }

      /// <summary>
      /// The invariant culture keeps '.' as the decimal point, so 0.5 is written as 0.5 even where
      /// the thread culture uses a comma; the setter parses the text back through NumberUtil.Val.
      /// </summary>
      [SoapElement(ElementName="topk" )]
      [XmlElement(ElementName="topk"   )]
      public string gxTpr_Topk_double
      {
         get {
            return Convert.ToString( gxTv_SdtSceneRecognitionResponse_data_Topk , CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_Topk = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by code, ToJSON and the REST wrapper; it is hidden from XML and SOAP so
      /// topk appears only once.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Topk
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_data_Topk ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_Topk = value;
            SetDirty("Topk");
         }

      }

      [SoapElement(ElementName="scene_list" )]
      [XmlArray(ElementName="scene_list"  )]
      [XmlArrayItemAttribute(ElementName="scene_listItem" , IsNullable=false )]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem> gxTpr_Scene_list
      {
         // Creates an empty typed collection on first read, passing the item type name and this
         // context; unlike the data getter in the response types, it leaves the _N flag untouched.
         get {
            if ( gxTv_SdtSceneRecognitionResponse_data_Scene_list == null )
            {
               gxTv_SdtSceneRecognitionResponse_data_Scene_list = new GXBaseCollection<GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem>( context, "SceneRecognitionResponse.data.scene_listItem", "");
            }
            // Every read marks the member dirty, whether or not the caller then changes the
            // returned collection.
            SetDirty("Scene_list");
            return gxTv_SdtSceneRecognitionResponse_data_Scene_list ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_Scene_list_N = false;
            gxTv_SdtSceneRecognitionResponse_data_Scene_list = value;
            SetDirty("Scene_list");
         }

      }

      /// <summary>
      /// Removes the list and sets the null flag; ToJSON and the REST getter then both skip
      /// scene_list.
      /// </summary>
      public void gxTv_SdtSceneRecognitionResponse_data_Scene_list_SetNull( )
      {
         gxTv_SdtSceneRecognitionResponse_data_Scene_list_N = true;
         gxTv_SdtSceneRecognitionResponse_data_Scene_list = null;
      }

      /// <summary>
      /// Decided by the reference alone; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtSceneRecognitionResponse_data_Scene_list_IsNull( )
      {
         return ( gxTv_SdtSceneRecognitionResponse_data_Scene_list == null ) ;
      }

      /// <summary>
      /// Gate for the REST getter: it is false for a missing list and for an empty one, so a list
      /// with 0 items is left out while one with 2 is sent.
      /// </summary>
      public bool ShouldSerializegxTpr_Scene_list_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSceneRecognitionResponse_data_Scene_list != null )&&(gxTv_SdtSceneRecognitionResponse_data_Scene_list.Count > 0)  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Only the null flag needs setting; topk starts at 0 and the list at null by field defaults.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtSceneRecognitionResponse_data_Scene_list_N = true;
      }

      protected decimal gxTv_SdtSceneRecognitionResponse_data_Topk ;
      protected bool gxTv_SdtSceneRecognitionResponse_data_Scene_list_N ;
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem> gxTv_SdtSceneRecognitionResponse_data_Scene_list=null ;
   }

   /// <summary>
   /// REST wrapper for the data object; all values live in the wrapped sdt.
   /// </summary>
   [DataContract(Name = @"SceneRecognitionResponse.data", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSceneRecognitionResponse_data_RESTInterface : GxGenericCollectionItem<SdtSceneRecognitionResponse_data>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSceneRecognitionResponse_data_RESTInterface( ) : base()
      {
      }

      public SdtSceneRecognitionResponse_data_RESTInterface( SdtSceneRecognitionResponse_data psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "topk", Order = 0 )]
      public  string gxTpr_Topk
      {
         get {
            // Five decimals in a width of ten, with the left padding removed, so a topk of 5 is
            // sent as 5.00000.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Topk, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Topk = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "scene_list", Order = 1, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem_RESTInterface> gxTpr_Scene_list
      {
         get {
			// When the list is non-empty, wraps the existing collection in a new generic
			// collection of item wrappers; otherwise returns null so that EmitDefaultValue=false
			// drops the member.
			if (sdt.ShouldSerializegxTpr_Scene_list_GxSimpleCollection_Json()) return new GxGenericCollection<GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem_RESTInterface>(sdt.gxTpr_Scene_list); else return null;
         }

         set {
            // Copies the incoming wrappers into the user type's collection; reading
            // gxTpr_Scene_list creates that collection first if it is missing. The _N flag is not
            // changed on this path.
            value.LoadCollection(sdt.gxTpr_Scene_list);
         }

      }

      #endregion

      public SdtSceneRecognitionResponse_data sdt
      {
         get {
            return (SdtSceneRecognitionResponse_data)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a blank data object before deserialization sets any member, because DataContract
      /// does not call constructors and sdt would otherwise be null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSceneRecognitionResponse_data() ;
         }
      }

   }

}
