/*
 * Models one scene entry of a scene-recognition result: a decimal label_id and a decimal
 * label_confd. The user type stores both as decimals, writes them to JSON in ToJSON and exposes
 * them to XML as invariant-culture strings through the _double properties. The RESTInterface class
 * wraps one instance for DataContract serialization, sending each value as a five-decimal string
 * and parsing incoming text with '.' as the separator.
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
   [XmlRoot(ElementName="SceneRecognitionResponse.data.scene_listItem")]
   [XmlType(TypeName="SceneRecognitionResponse.data.scene_listItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSceneRecognitionResponse_data_scene_listItem : GxUserType
   {
      public SdtSceneRecognitionResponse_data_scene_listItem( )
      {
      }

      public SdtSceneRecognitionResponse_data_scene_listItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Creates the shared table on first call and returns the mapped name for the key, or null.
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
      /// Both keys are written on every call, label_id first; this type has no optional member.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("label_id", gxTpr_Label_id, false);
         AddObjectProperty("label_confd", gxTpr_Label_confd, false);
      }

      /// <summary>
      /// String property the XML serializer sees for label_id; the invariant culture formats 3 as 3
      /// and 0.25 as 0.25 on any thread culture, and the setter reads the text back with
      /// NumberUtil.Val.
      /// </summary>
      [SoapElement(ElementName="label_id" )]
      [XmlElement(ElementName="label_id"   )]
      public string gxTpr_Label_id_double
      {
         get {
            return Convert.ToString( gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_id , CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_id = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal value used by code and by ToJSON; XmlIgnore and SoapIgnore stop it from being
      /// written alongside the string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Label_id
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_id ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_id = value;
            SetDirty("Label_id");
         }

      }

      /// <summary>
      /// Same pairing as for label_id: XML carries the confidence in this string form, while
      /// gxTpr_Label_confd holds the decimal.
      /// </summary>
      [SoapElement(ElementName="label_confd" )]
      [XmlElement(ElementName="label_confd"   )]
      public string gxTpr_Label_confd_double
      {
         get {
            return Convert.ToString( gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_confd , CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_confd = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Label_confd
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_confd ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_confd = value;
            SetDirty("Label_confd");
         }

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
      /// Empty because both fields are decimals that already start at 0; the context constructor
      /// still calls it.
      /// </summary>
      public  void initialize( )
      {
      }

      protected decimal gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_id ;
      protected decimal gxTv_SdtSceneRecognitionResponse_data_scene_listItem_Label_confd ;
      /// <summary>
      /// Declared after the instance fields but static, so one table and one type info serve every
      /// scene item.
      /// </summary>
      static Hashtable mapper;
      [SoapIgnore][XmlIgnore]
      static GXTypeInfo _typeProps ;
   }

   /// <summary>
   /// Each DataMember reads and writes the wrapped sdt, so the wrapper carries no values of its
   /// own.
   /// </summary>
   [DataContract(Name = @"SceneRecognitionResponse.data.scene_listItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtSceneRecognitionResponse_data_scene_listItem_RESTInterface : GxGenericCollectionItem<SdtSceneRecognitionResponse_data_scene_listItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSceneRecognitionResponse_data_scene_listItem_RESTInterface( ) : base()
      {
      }

      public SdtSceneRecognitionResponse_data_scene_listItem_RESTInterface( SdtSceneRecognitionResponse_data_scene_listItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "label_id", Order = 0 )]
      public  string gxTpr_Label_id
      {
         get {
            // Formats label_id with five decimals and removes the left padding, so an id of 3 is
            // sent as 3.00000 rather than as an integer.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Label_id, 10, 5)) ;
         }

         set {
            // Parses with '.' as the decimal separator, so 0.5 is read the same way on every
            // server culture.
            sdt.gxTpr_Label_id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "label_confd", Order = 1 )]
      public  string gxTpr_Label_confd
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Label_confd, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Label_confd = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      /// <summary>
      /// Typed access to the base Sdt; the cast fails if the base holds any other type.
      /// </summary>
      public SdtSceneRecognitionResponse_data_scene_listItem sdt
      {
         get {
            return (SdtSceneRecognitionResponse_data_scene_listItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this supplies an empty scene item
      /// before the member setters write to sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSceneRecognitionResponse_data_scene_listItem() ;
         }
      }

   }

}
