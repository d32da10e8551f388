using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the popup manager to act on a popup: the command (such as Open), the popup it targets (such as Message or Filter) and that popup's parameters as JSON.
   /// </summary>
   [XmlRoot(ElementName="PopupCommandEventInfo")]
   [XmlType(TypeName="PopupCommandEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtPopupCommandEventInfo : GxUserType
   {
      public SdtPopupCommandEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtPopupCommandEventInfo_Command = "";
         gxTv_SdtPopupCommandEventInfo_Target = "";
         gxTv_SdtPopupCommandEventInfo_Parameters = "";
      }

      public SdtPopupCommandEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Command", gxTpr_Command, includeState);
         AddObjectProperty("Target", gxTpr_Target, includeState);
         AddObjectProperty("Parameters", gxTpr_Parameters, includeState);
      }

      [XmlElement(ElementName="Command")]
      public string gxTpr_Command
      {
         get {
            return gxTv_SdtPopupCommandEventInfo_Command ;
         }

         set {
            gxTv_SdtPopupCommandEventInfo_Command = value;
            SetDirty("Command");
         }

      }

      [XmlElement(ElementName="Target")]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtPopupCommandEventInfo_Target ;
         }

         set {
            gxTv_SdtPopupCommandEventInfo_Target = value;
            SetDirty("Target");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public string gxTpr_Parameters
      {
         get {
            return gxTv_SdtPopupCommandEventInfo_Parameters ;
         }

         set {
            gxTv_SdtPopupCommandEventInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtPopupCommandEventInfo_Command = "";
         gxTv_SdtPopupCommandEventInfo_Target = "";
         gxTv_SdtPopupCommandEventInfo_Parameters = "";
      }

      protected string gxTv_SdtPopupCommandEventInfo_Command ;
      protected string gxTv_SdtPopupCommandEventInfo_Target ;
      protected string gxTv_SdtPopupCommandEventInfo_Parameters ;
   }

}
