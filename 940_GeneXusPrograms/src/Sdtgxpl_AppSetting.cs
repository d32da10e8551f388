using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One application setting handed to the query viewer's SQL execution: its key and its value.
   /// </summary>
   [XmlRoot(ElementName="gxpl_AppSetting")]
   [XmlType(TypeName="gxpl_AppSetting" , Namespace="GXquery" )]
   [Serializable]
   public class Sdtgxpl_AppSetting : GxUserType
   {
      public Sdtgxpl_AppSetting( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public Sdtgxpl_AppSetting( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Key", gxTv_Sdtgxpl_AppSetting_Key, includeState);
         AddObjectProperty("Value", gxTv_Sdtgxpl_AppSetting_Value, includeState);
      }

      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_Sdtgxpl_AppSetting_Key ;
         }

         set {
            gxTv_Sdtgxpl_AppSetting_Key = value;
            SetDirty("Key");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_Sdtgxpl_AppSetting_Value ;
         }

         set {
            gxTv_Sdtgxpl_AppSetting_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         gxTv_Sdtgxpl_AppSetting_Key = "";
         gxTv_Sdtgxpl_AppSetting_Value = "";
      }

      protected string gxTv_Sdtgxpl_AppSetting_Key ;
      protected string gxTv_Sdtgxpl_AppSetting_Value ;
   }

}
