using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One node of a drop sector of the query structure editor: its id, the text it shows and its properties (GXqueryPropertyDescriptor items).
   /// </summary>
   [XmlRoot(ElementName="DropSectorNodes.Node")]
   [XmlType(TypeName="DropSectorNodes.Node" , Namespace="GXquery" )]
   [Serializable]
   public class SdtDropSectorNodes_Node : GxUserType
   {
      public SdtDropSectorNodes_Node( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtDropSectorNodes_Node( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTpr_Id, includeState);
         AddObjectProperty("Text", gxTpr_Text, includeState);
         AddObjectProperty("Data", gxTpr_Data, includeState);
      }

      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtDropSectorNodes_Node_Id ;
         }

         set {
            gxTv_SdtDropSectorNodes_Node_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="Text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtDropSectorNodes_Node_Text ;
         }

         set {
            gxTv_SdtDropSectorNodes_Node_Text = value;
            SetDirty("Text");
         }

      }

      [XmlElement(ElementName="Data")]
      public IGxCollection gxTpr_Data
      {
         get {
            return gxTv_SdtDropSectorNodes_Node_Data ;
         }

         set {
            gxTv_SdtDropSectorNodes_Node_Data = value;
            SetDirty("Data");
         }

      }

      public void initialize( )
      {
         gxTv_SdtDropSectorNodes_Node_Id = "";
         gxTv_SdtDropSectorNodes_Node_Text = "";
         gxTv_SdtDropSectorNodes_Node_Data = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
      }

      protected string gxTv_SdtDropSectorNodes_Node_Id ;
      protected string gxTv_SdtDropSectorNodes_Node_Text ;
      protected IGxCollection gxTv_SdtDropSectorNodes_Node_Data ;
   }

}
