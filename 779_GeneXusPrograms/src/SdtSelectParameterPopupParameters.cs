using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the SelectParameter popup is opened with: the caller and the query parameters to choose from.
   /// </summary>
   [XmlRoot(ElementName="SelectParameterPopupParameters")]
   [XmlType(TypeName="SelectParameterPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSelectParameterPopupParameters : GxUserType
   {
      public SdtSelectParameterPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSelectParameterPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("Parameters", gxTpr_Parameters, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtSelectParameterPopupParameters_Caller ;
         }

         set {
            gxTv_SdtSelectParameterPopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public IGxCollection gxTpr_Parameters
      {
         get {
            return gxTv_SdtSelectParameterPopupParameters_Parameters ;
         }

         set {
            gxTv_SdtSelectParameterPopupParameters_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSelectParameterPopupParameters_Caller = "";
         gxTv_SdtSelectParameterPopupParameters_Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
      }

      protected string gxTv_SdtSelectParameterPopupParameters_Caller ;
      protected IGxCollection gxTv_SdtSelectParameterPopupParameters_Parameters ;
   }

}
