using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the RestrictionValuesCommand event sent between the panels through the dispatcher (parentcomponent, command).
   /// </summary>
   [XmlRoot(ElementName="RestrictionValuesCommandEventInfo")]
   [XmlType(TypeName="RestrictionValuesCommandEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRestrictionValuesCommandEventInfo : GxUserType
   {
      public SdtRestrictionValuesCommandEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtRestrictionValuesCommandEventInfo_Parentcomponent = "";
         gxTv_SdtRestrictionValuesCommandEventInfo_Command = "";
      }

      public SdtRestrictionValuesCommandEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ParentComponent")]
      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtRestrictionValuesCommandEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtRestrictionValuesCommandEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [SoapElement(ElementName="Command")]
      [XmlElement(ElementName="Command")]
      public string gxTpr_Command
      {
         get {
            return gxTv_SdtRestrictionValuesCommandEventInfo_Command ;
         }

         set {
            gxTv_SdtRestrictionValuesCommandEventInfo_Command = value;
            SetDirty("Command");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtRestrictionValuesCommandEventInfo_Parentcomponent = "";
         gxTv_SdtRestrictionValuesCommandEventInfo_Command = "";
      }

      protected string gxTv_SdtRestrictionValuesCommandEventInfo_Parentcomponent ;
      protected string gxTv_SdtRestrictionValuesCommandEventInfo_Command ;
   }

}
