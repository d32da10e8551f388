/*
 * Holds one detected object of a recognition result as two decimals, label_id and label_confd.
 * Each value has an XML form, a GeneXus ToJSON form and a DataContract REST wrapper declared in
 * the same file. Each value has two properties. The decimal property marks changes with SetDirty.
 * The string property is used for XML: it writes with invariant culture and parses back without
 * marking the change. The REST wrapper uses wrapped JSON serialization and renders both values as
 * fixed five-decimal text.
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
   [XmlRoot(ElementName="ObjectRecognitionResponse.data.object_listItem")]
   [XmlType(TypeName="ObjectRecognitionResponse.data.object_listItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtObjectRecognitionResponse_data_object_listItem : GxUserType
   {
      public SdtObjectRecognitionResponse_data_object_listItem( )
      {
      }

      public SdtObjectRecognitionResponse_data_object_listItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// The static mapper starts empty and this class adds nothing to it, so each lookup returns
      /// null.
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
         // Both values are always written, including when they are zero.
         AddObjectProperty("label_id", gxTpr_Label_id, false);


         AddObjectProperty("label_confd", gxTpr_Label_confd, false);
         return  ;
      }
      [  SoapElement( ElementName = "label_id" )]
      [XmlElement( ElementName = "label_id"   )]
      public string gxTpr_Label_id_double
      {
         get {
            // Invariant culture keeps the dot as the separator in XML, so 0.87 is written as
            // "0.87" on any locale.
            return  Convert.ToString( gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_id, CultureInfo.InvariantCulture);
         }

         set {
            // The XML text is parsed straight into the field. No SetDirty call follows, so a value
            // loaded this way is not tracked as a change.
            gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_id=NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Label_id
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_id ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_id = value;
            SetDirty("Label_id");
         }

      }



      [  SoapElement( ElementName = "label_confd" )]
      [XmlElement( ElementName = "label_confd"   )]
      public string gxTpr_Label_confd_double
      {
         get {
            return  Convert.ToString( gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_confd, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_confd=NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Label_confd
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_confd ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_confd = value;
            SetDirty("Label_confd");
         }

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
      /// <summary>
      /// Nothing needs setting up here, because both decimal fields already default to zero.
      /// </summary>
      public void initialize( )
      {
                                 return  ;
      }
      #endregion

    #region Declaration

      protected static System.Collections.Hashtable mapper = null;
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_id;
      protected decimal gxTv_SdtObjectRecognitionResponse_data_object_listItem_Label_confd;
      #endregion
   }

   [DataContract(Name = @"ObjectRecognitionResponse.data.object_listItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtObjectRecognitionResponse_data_object_listItem_RESTInterface : GxGenericCollectionItem<SdtObjectRecognitionResponse_data_object_listItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtObjectRecognitionResponse_data_object_listItem_RESTInterface( )
      {
      }

      public SdtObjectRecognitionResponse_data_object_listItem_RESTInterface(SdtObjectRecognitionResponse_data_object_listItem psdt) : base(psdt)
      {
      }

      [DataMember( Name = "label_id", Order = 0 )]
      public String gxTpr_Label_id
      {
         get { 
            // label_id gets the same 10-digit, 5-decimal text as label_confd, so an id of 12
            // becomes "12.00000".
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Label_id, 10, 5));

         }

         set { 
            sdt.gxTpr_Label_id = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "label_confd", Order = 1 )]
      public String gxTpr_Label_confd
      {
         get { 
            // A confidence of 0.87 becomes "0.87000" once the leading padding is trimmed.
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Label_confd, 10, 5));

         }

         set { 
            sdt.gxTpr_Label_confd = (decimal)(NumberUtil.Val( value, "."));
         }

      }


      public SdtObjectRecognitionResponse_data_object_listItem sdt
      {
         get {
            return (SdtObjectRecognitionResponse_data_object_listItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The wrapped item is supplied here when deserialization begins without a constructor
         // call.
         if ( sdt == null )
         {
            sdt = new SdtObjectRecognitionResponse_data_object_listItem() ;
         }
      }
   }
}
