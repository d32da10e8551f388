using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One button of a panel toolbar: its id, text, tooltip and icon, whether it is disabled or hidden, whether it asks for confirmation first (and with what texts), and the buttons of its drop-down menu.
   /// </summary>
   [XmlRoot(ElementName="gxuiButton")]
   [XmlType(TypeName="gxuiButton" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtgxuiButton : GxUserType
   {
      public SdtgxuiButton( )
      {
         /* Constructor for serialization */
         gxTv_SdtgxuiButton_Id = "";
         gxTv_SdtgxuiButton_Text = "";
         gxTv_SdtgxuiButton_Tooltip = "";
         gxTv_SdtgxuiButton_Icon = "";
         gxTv_SdtgxuiButton_Type = "";
      }

      public SdtgxuiButton(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtgxuiButton_Id ;
         }

         set {
            gxTv_SdtgxuiButton_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Text")]
      [XmlElement(ElementName="Text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtgxuiButton_Text ;
         }

         set {
            gxTv_SdtgxuiButton_Text = value;
            SetDirty("Text");
         }

      }

      [SoapElement(ElementName="Tooltip")]
      [XmlElement(ElementName="Tooltip")]
      public string gxTpr_Tooltip
      {
         get {
            return gxTv_SdtgxuiButton_Tooltip ;
         }

         set {
            gxTv_SdtgxuiButton_Tooltip = value;
            SetDirty("Tooltip");
         }

      }

      [SoapElement(ElementName="Icon")]
      [XmlElement(ElementName="Icon")]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtgxuiButton_Icon ;
         }

         set {
            gxTv_SdtgxuiButton_Icon = value;
            SetDirty("Icon");
         }

      }

      [SoapElement(ElementName="Disabled")]
      [XmlElement(ElementName="Disabled")]
      public bool gxTpr_Disabled
      {
         get {
            return gxTv_SdtgxuiButton_Disabled ;
         }

         set {
            gxTv_SdtgxuiButton_Disabled = value;
            SetDirty("Disabled");
         }

      }

      [SoapElement(ElementName="Hidden")]
      [XmlElement(ElementName="Hidden")]
      public bool gxTpr_Hidden
      {
         get {
            return gxTv_SdtgxuiButton_Hidden ;
         }

         set {
            gxTv_SdtgxuiButton_Hidden = value;
            SetDirty("Hidden");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtgxuiButton_Type ;
         }

         set {
            gxTv_SdtgxuiButton_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="AskConfirmation")]
      [XmlElement(ElementName="AskConfirmation")]
      public bool gxTpr_Askconfirmation
      {
         get {
            return gxTv_SdtgxuiButton_Askconfirmation ;
         }

         set {
            gxTv_SdtgxuiButton_Askconfirmation = value;
            SetDirty("Askconfirmation");
         }

      }

      [SoapElement(ElementName="Confirmation")]
      [XmlElement(ElementName="Confirmation")]
      public SdtgxuiButton_Confirmation gxTpr_Confirmation
      {
         get {
            if ( gxTv_SdtgxuiButton_Confirmation == null )
            {
               gxTv_SdtgxuiButton_Confirmation = new SdtgxuiButton_Confirmation( context);
            }
            return gxTv_SdtgxuiButton_Confirmation ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation = value;
            SetDirty("Confirmation");
         }

      }

      [SoapElement(ElementName="Items")]
      [XmlArray(ElementName="Items")]
      [XmlArrayItemAttribute(ElementName="gxuiButton" , IsNullable=false)]
      public GXBaseCollection<SdtgxuiButton> gxTpr_Items
      {
         get {
            if ( gxTv_SdtgxuiButton_Items == null )
            {
               gxTv_SdtgxuiButton_Items = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "GXquery");
            }
            return gxTv_SdtgxuiButton_Items ;
         }

         set {
            gxTv_SdtgxuiButton_Items = value;
            SetDirty("Items");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtgxuiButton_Id = "";
         gxTv_SdtgxuiButton_Text = "";
         gxTv_SdtgxuiButton_Tooltip = "";
         gxTv_SdtgxuiButton_Icon = "";
         gxTv_SdtgxuiButton_Type = "";
      }

      protected string gxTv_SdtgxuiButton_Id ;
      protected string gxTv_SdtgxuiButton_Text ;
      protected string gxTv_SdtgxuiButton_Tooltip ;
      protected string gxTv_SdtgxuiButton_Icon ;
      protected bool gxTv_SdtgxuiButton_Disabled ;
      protected bool gxTv_SdtgxuiButton_Hidden ;
      protected string gxTv_SdtgxuiButton_Type ;
      protected bool gxTv_SdtgxuiButton_Askconfirmation ;
      protected SdtgxuiButton_Confirmation gxTv_SdtgxuiButton_Confirmation=null ;
      protected GXBaseCollection<SdtgxuiButton> gxTv_SdtgxuiButton_Items=null ;
   }

}
