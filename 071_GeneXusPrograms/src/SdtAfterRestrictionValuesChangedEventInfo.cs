using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the restriction values component tells its listeners after the user changed the values an attribute is restricted to.
   /// </summary>
   [XmlRoot(ElementName="AfterRestrictionValuesChangedEventInfo")]
   [XmlType(TypeName="AfterRestrictionValuesChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterRestrictionValuesChangedEventInfo : GxUserType
   {
      public SdtAfterRestrictionValuesChangedEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterRestrictionValuesChangedEventInfo_Parentcomponent = "";
         gxTv_SdtAfterRestrictionValuesChangedEventInfo_Valuesjson = "";
      }

      public SdtAfterRestrictionValuesChangedEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("ValuesJSON", gxTpr_Valuesjson, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtAfterRestrictionValuesChangedEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtAfterRestrictionValuesChangedEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="ValuesJSON")]
      public string gxTpr_Valuesjson
      {
         get {
            return gxTv_SdtAfterRestrictionValuesChangedEventInfo_Valuesjson ;
         }

         set {
            gxTv_SdtAfterRestrictionValuesChangedEventInfo_Valuesjson = value;
            SetDirty("Valuesjson");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterRestrictionValuesChangedEventInfo_Parentcomponent = "";
         gxTv_SdtAfterRestrictionValuesChangedEventInfo_Valuesjson = "";
      }

      protected string gxTv_SdtAfterRestrictionValuesChangedEventInfo_Parentcomponent ;
      protected string gxTv_SdtAfterRestrictionValuesChangedEventInfo_Valuesjson ;
   }

}
