/*
 * Holds one entry of a classifier's class list, a single text field named class. It follows the
 * same pattern as the other types: JSON output through ToJSON, dirty marking on set, and a nested
 * RESTInterface wrapper that forwards to the wrapped instance. The collection on the classifier
 * details type stores these items, and its wrapper maps them through the REST class here.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
   [XmlRoot(ElementName="ClassifierDetails.classesItem")]
   [XmlType(TypeName="ClassifierDetails.classesItem", Namespace="DravaDor")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifierDetails_classesItem : GxUserType
   {
      private static Hashtable mapper;
      [ SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      public SdtClassifierDetails_classesItem( )
      {
         gxTv_SdtClassifierDetails_classesItem_Class = "";

      }

      public SdtClassifierDetails_classesItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The static table starts empty on the first call, so every lookup returns null until an
      /// entry is added.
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
      /// includeState is ignored, and class is always written, even when it is an empty string.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("class", gxTpr_Class, false);
         return;
      }
      [ SoapElement(ElementName="class" )]
      [ XmlElement(ElementName="class"   )]
      public string gxTpr_Class
      {
         get {
            return gxTv_SdtClassifierDetails_classesItem_Class ;
         }

         set {
            gxTv_SdtClassifierDetails_classesItem_Class = value;
            SetDirty("Class");
         }
      }
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Static backing, so the value is shared by all instances of this item type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
          }
      }

      public void initialize( )
      {
         gxTv_SdtClassifierDetails_classesItem_Class = "";
         return  ;
      }

      #region Declaration

      protected string gxTv_SdtClassifierDetails_classesItem_Class;



      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Marked wrapped, unlike the default used by the other wrappers; it forwards its one member to
   /// the wrapped item.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"ClassifierDetails.classesItem", Namespace = "DravaDor")]
   public class SdtClassifierDetails_classesItem_RESTInterface : GxGenericCollectionItem<SdtClassifierDetails_classesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassifierDetails_classesItem_RESTInterface( ) : base()
      {	
      }

      public SdtClassifierDetails_classesItem_RESTInterface( SdtClassifierDetails_classesItem psdt ) : base(psdt)
      {	
      }

      [ DataMember( Name = "class" , Order = 0 )]
      public  string gxTpr_Class
      {
         get { 
            return sdt.gxTpr_Class ;
         }

         set { 
            sdt.gxTpr_Class = (string)(value);
         }
      }

      public SdtClassifierDetails_classesItem sdt
      {
         get { 
            return (SdtClassifierDetails_classesItem)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before deserialized members are set and supplies an instance built with the
      /// parameterless constructor, since DataContractSerializer skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtClassifierDetails_classesItem() ;
         }
      }
   }
   #endregion
}
