/*
 * Carries a single string, Name, for one parent entry. It exposes the string through XML/SOAP
 * attributes, GeneXus JSON in ToJSON, and a DataContract REST wrapper that passes the value
 * straight through to the wrapped instance.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName="DetectLabelsResponse.LabelsItem.ParentsItem")]
   [XmlType(TypeName="DetectLabelsResponse.LabelsItem.ParentsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectLabelsResponse_LabelsItem_ParentsItem : GxUserType
   {
      /// <summary>
      /// Both constructors leave Name as "" rather than null: this one sets it directly and the
      /// context one sets it through initialize.
      /// </summary>
      public SdtDetectLabelsResponse_LabelsItem_ParentsItem( )
      {
         gxTv_SdtDetectLabelsResponse_LabelsItem_ParentsItem_Name = "";
      }

      public SdtDetectLabelsResponse_LabelsItem_ParentsItem(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Empty static table shared by all instances, so every key maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON(  )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Always writes Name, as "" when it was never set.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         return  ;
      }

      /// <summary>
      /// Unlike the decimal values in the sibling types, Name needs no conversion: one string
      /// property serves XML, JSON and REST.
      /// </summary>
      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_ParentsItem_Name ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_ParentsItem_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Always true, so this item counts as worth serializing even when Name is blank.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
         return true;
      }
      protected string gxTv_SdtDetectLabelsResponse_LabelsItem_ParentsItem_Name ;
      [NonSerialized]
      [ XmlIgnore]
      [ SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set {_typeProps = value ;}
      }
      public void initialize( )
      {
         gxTv_SdtDetectLabelsResponse_LabelsItem_ParentsItem_Name = "";
      }

   }
   /// <summary>
   /// Uses the "wrapped" JSON style; the single member is copied both ways without conversion.
   /// </summary>
   [DataContract(Name="DetectLabelsResponse.LabelsItem.ParentsItem", Namespace="DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtDetectLabelsResponse_LabelsItem_ParentsItem_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse_LabelsItem_ParentsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectLabelsResponse_LabelsItem_ParentsItem_RESTInterface(  ) : base()
      {
      }

      public SdtDetectLabelsResponse_LabelsItem_ParentsItem_RESTInterface( SdtDetectLabelsResponse_LabelsItem_ParentsItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }
         set {
            sdt.gxTpr_Name = value;
         }

      }

      public SdtDetectLabelsResponse_LabelsItem_ParentsItem sdt
      {
         get {
            return (SdtDetectLabelsResponse_LabelsItem_ParentsItem)Sdt ;
         }
         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Provides a context-free instance before deserialization sets Name through sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLabelsResponse_LabelsItem_ParentsItem() ;
         }
      }
   }
}
