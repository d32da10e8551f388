using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One option given to the execute query service: its name and value.
   /// </summary>
   [XmlRoot(ElementName="ExecuteQueryServiceOptions.Option")]
   [XmlType(TypeName="ExecuteQueryServiceOptions.Option" , Namespace="GXquery" )]
   [Serializable]
   public class SdtExecuteQueryServiceOptions_Option : GxUserType
   {
      public SdtExecuteQueryServiceOptions_Option( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtExecuteQueryServiceOptions_Option( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, includeState);
         AddObjectProperty("Value", gxTpr_Value, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtExecuteQueryServiceOptions_Option_Name ;
         }

         set {
            gxTv_SdtExecuteQueryServiceOptions_Option_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtExecuteQueryServiceOptions_Option_Value ;
         }

         set {
            gxTv_SdtExecuteQueryServiceOptions_Option_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         gxTv_SdtExecuteQueryServiceOptions_Option_Name = "";
         gxTv_SdtExecuteQueryServiceOptions_Option_Value = "";
      }

      protected string gxTv_SdtExecuteQueryServiceOptions_Option_Name ;
      protected string gxTv_SdtExecuteQueryServiceOptions_Option_Value ;
   }

}
