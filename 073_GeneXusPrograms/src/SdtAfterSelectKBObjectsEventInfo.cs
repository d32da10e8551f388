using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the object selection dialog tells the component that opened it: the objects the user selected.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectKBObjectsEventInfo")]
   [XmlType(TypeName="AfterSelectKBObjectsEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectKBObjectsEventInfo : GxUserType
   {
      public SdtAfterSelectKBObjectsEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterSelectKBObjectsEventInfo_Caller = "";
         gxTv_SdtAfterSelectKBObjectsEventInfo_Kbobjects = new GxSimpleCollection();
      }

      public SdtAfterSelectKBObjectsEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("KBObjects", gxTpr_Kbobjects, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtAfterSelectKBObjectsEventInfo_Caller ;
         }

         set {
            gxTv_SdtAfterSelectKBObjectsEventInfo_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="KBObjects")]
      public IGxCollection gxTpr_Kbobjects
      {
         get {
            return gxTv_SdtAfterSelectKBObjectsEventInfo_Kbobjects ;
         }

         set {
            gxTv_SdtAfterSelectKBObjectsEventInfo_Kbobjects = value;
            SetDirty("Kbobjects");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterSelectKBObjectsEventInfo_Caller = "";
         gxTv_SdtAfterSelectKBObjectsEventInfo_Kbobjects = new GxSimpleCollection();
      }

      protected string gxTv_SdtAfterSelectKBObjectsEventInfo_Caller ;
      protected IGxCollection gxTv_SdtAfterSelectKBObjectsEventInfo_Kbobjects ;
   }

}
