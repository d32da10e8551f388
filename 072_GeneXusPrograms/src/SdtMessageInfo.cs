using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A message shown to the user in the message popup: its id, type (Info, Warning or Error), text, an optional parameter, and which of the OK, Cancel, Yes and No buttons it offers.
   /// </summary>
   [XmlRoot(ElementName="MessageInfo")]
   [XmlType(TypeName="MessageInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtMessageInfo : GxUserType
   {
      public SdtMessageInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessageInfo_Id = 0;
         gxTv_SdtMessageInfo_Type = "";
         gxTv_SdtMessageInfo_Message = "";
         gxTv_SdtMessageInfo_Parameter = "";
         gxTv_SdtMessageInfo_Buttonok = false;
         gxTv_SdtMessageInfo_Buttoncancel = false;
         gxTv_SdtMessageInfo_Buttonyes = false;
         gxTv_SdtMessageInfo_Buttonno = false;
      }

      public SdtMessageInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTpr_Id, includeState);
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("Message", gxTpr_Message, includeState);
         AddObjectProperty("Parameter", gxTpr_Parameter, includeState);
         AddObjectProperty("ButtonOk", gxTpr_Buttonok, includeState);
         AddObjectProperty("ButtonCancel", gxTpr_Buttoncancel, includeState);
         AddObjectProperty("ButtonYes", gxTpr_Buttonyes, includeState);
         AddObjectProperty("ButtonNo", gxTpr_Buttonno, includeState);
      }

      [XmlElement(ElementName="Id")]
      public short gxTpr_Id
      {
         get {
            return gxTv_SdtMessageInfo_Id ;
         }

         set {
            gxTv_SdtMessageInfo_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtMessageInfo_Type ;
         }

         set {
            gxTv_SdtMessageInfo_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtMessageInfo_Message ;
         }

         set {
            gxTv_SdtMessageInfo_Message = value;
            SetDirty("Message");
         }

      }

      [XmlElement(ElementName="Parameter")]
      public string gxTpr_Parameter
      {
         get {
            return gxTv_SdtMessageInfo_Parameter ;
         }

         set {
            gxTv_SdtMessageInfo_Parameter = value;
            SetDirty("Parameter");
         }

      }

      [XmlElement(ElementName="ButtonOk")]
      public bool gxTpr_Buttonok
      {
         get {
            return gxTv_SdtMessageInfo_Buttonok ;
         }

         set {
            gxTv_SdtMessageInfo_Buttonok = value;
            SetDirty("Buttonok");
         }

      }

      [XmlElement(ElementName="ButtonCancel")]
      public bool gxTpr_Buttoncancel
      {
         get {
            return gxTv_SdtMessageInfo_Buttoncancel ;
         }

         set {
            gxTv_SdtMessageInfo_Buttoncancel = value;
            SetDirty("Buttoncancel");
         }

      }

      [XmlElement(ElementName="ButtonYes")]
      public bool gxTpr_Buttonyes
      {
         get {
            return gxTv_SdtMessageInfo_Buttonyes ;
         }

         set {
            gxTv_SdtMessageInfo_Buttonyes = value;
            SetDirty("Buttonyes");
         }

      }

      [XmlElement(ElementName="ButtonNo")]
      public bool gxTpr_Buttonno
      {
         get {
            return gxTv_SdtMessageInfo_Buttonno ;
         }

         set {
            gxTv_SdtMessageInfo_Buttonno = value;
            SetDirty("Buttonno");
         }

      }

      public void initialize( )
      {
         gxTv_SdtMessageInfo_Id = 0;
         gxTv_SdtMessageInfo_Type = "";
         gxTv_SdtMessageInfo_Message = "";
         gxTv_SdtMessageInfo_Parameter = "";
         gxTv_SdtMessageInfo_Buttonok = false;
         gxTv_SdtMessageInfo_Buttoncancel = false;
         gxTv_SdtMessageInfo_Buttonyes = false;
         gxTv_SdtMessageInfo_Buttonno = false;
      }

      protected short gxTv_SdtMessageInfo_Id ;
      protected string gxTv_SdtMessageInfo_Type ;
      protected string gxTv_SdtMessageInfo_Message ;
      protected string gxTv_SdtMessageInfo_Parameter ;
      protected bool gxTv_SdtMessageInfo_Buttonok ;
      protected bool gxTv_SdtMessageInfo_Buttoncancel ;
      protected bool gxTv_SdtMessageInfo_Buttonyes ;
      protected bool gxTv_SdtMessageInfo_Buttonno ;
   }

}
