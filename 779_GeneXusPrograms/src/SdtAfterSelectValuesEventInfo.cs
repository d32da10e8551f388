using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent by the select-values dialog: the caller and the values selected.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectValuesEventInfo")]
   [XmlType(TypeName="AfterSelectValuesEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectValuesEventInfo : GxUserType
   {
      public SdtAfterSelectValuesEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterSelectValuesEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("Values", gxTpr_Values, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtAfterSelectValuesEventInfo_Caller ;
         }

         set {
            gxTv_SdtAfterSelectValuesEventInfo_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtAfterSelectValuesEventInfo_Values ;
         }

         set {
            gxTv_SdtAfterSelectValuesEventInfo_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterSelectValuesEventInfo_Caller = "";
         gxTv_SdtAfterSelectValuesEventInfo_Values = new GxSimpleCollection();
      }

      protected string gxTv_SdtAfterSelectValuesEventInfo_Caller ;
      protected IGxCollection gxTv_SdtAfterSelectValuesEventInfo_Values ;
   }

}
