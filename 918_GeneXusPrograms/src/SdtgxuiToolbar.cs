using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A panel toolbar: its buttons, in order, and whether each is drawn apart from the others.
   /// </summary>
   [XmlRoot(ElementName="gxuiToolbar")]
   [XmlType(TypeName="gxuiToolbar" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtgxuiToolbar : GxUserType
   {
      public SdtgxuiToolbar( )
      {
         /* Constructor for serialization */
      }

      public SdtgxuiToolbar(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Buttons")]
      [XmlArray(ElementName="Buttons")]
      [XmlArrayItemAttribute(ElementName="gxuiButton" , IsNullable=false)]
      public GXBaseCollection<SdtgxuiButton> gxTpr_Buttons
      {
         get {
            if ( gxTv_SdtgxuiToolbar_Buttons == null )
            {
               gxTv_SdtgxuiToolbar_Buttons = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "GXquery");
            }
            return gxTv_SdtgxuiToolbar_Buttons ;
         }

         set {
            gxTv_SdtgxuiToolbar_Buttons = value;
            SetDirty("Buttons");
         }

      }

      [SoapElement(ElementName="SeparateAll")]
      [XmlElement(ElementName="SeparateAll")]
      public bool gxTpr_Separateall
      {
         get {
            return gxTv_SdtgxuiToolbar_Separateall ;
         }

         set {
            gxTv_SdtgxuiToolbar_Separateall = value;
            SetDirty("Separateall");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
      }

      protected GXBaseCollection<SdtgxuiButton> gxTv_SdtgxuiToolbar_Buttons=null ;
      protected bool gxTv_SdtgxuiToolbar_Separateall ;
   }

}
