using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the NewQuery popup is opened with: whether it saves the query under another name.
   /// </summary>
   [XmlRoot(ElementName="NewQueryPopupParameters")]
   [XmlType(TypeName="NewQueryPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewQueryPopupParameters : GxUserType
   {
      public SdtNewQueryPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewQueryPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("IsSaveAs", gxTpr_Issaveas, includeState);
      }

      [XmlElement(ElementName="IsSaveAs")]
      public bool gxTpr_Issaveas
      {
         get {
            return gxTv_SdtNewQueryPopupParameters_Issaveas ;
         }

         set {
            gxTv_SdtNewQueryPopupParameters_Issaveas = value;
            SetDirty("Issaveas");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewQueryPopupParameters_Issaveas = false;
      }

      protected bool gxTv_SdtNewQueryPopupParameters_Issaveas ;
   }

}
