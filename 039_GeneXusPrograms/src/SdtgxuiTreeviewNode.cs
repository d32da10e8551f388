using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One node of the web panels' tree views (queries, attributes, permissions): its id, text and
   /// icon, whether it is a leaf or shown expanded, whether it can be edited, dragged or take a drop,
   /// the data it carries and its child nodes, with the names the tree control reads.
   /// (Written for this build from its callers; no part holds this version.)
   /// </summary>
   [XmlRoot(ElementName="gxuiTreeviewNode")]
   [XmlType(TypeName="gxuiTreeviewNode" , Namespace="gxui" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtgxuiTreeviewNode : GxUserType
   {
      public SdtgxuiTreeviewNode( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtgxuiTreeviewNode(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Id ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Id = value;
            SetDirty("Id");
         }

      }
      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Text ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Text = value;
            SetDirty("Text");
         }

      }
      [SoapElement(ElementName="icon")]
      [XmlElement(ElementName="icon")]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Icon ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Icon = value;
            SetDirty("Icon");
         }

      }
      [SoapElement(ElementName="leaf")]
      [XmlElement(ElementName="leaf")]
      public bool gxTpr_Leaf
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Leaf ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Leaf = value;
            SetDirty("Leaf");
         }

      }
      [SoapElement(ElementName="expanded")]
      [XmlElement(ElementName="expanded")]
      public bool gxTpr_Expanded
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Expanded ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Expanded = value;
            SetDirty("Expanded");
         }

      }
      [SoapElement(ElementName="editable")]
      [XmlElement(ElementName="editable")]
      public bool gxTpr_Editable
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Editable ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Editable = value;
            SetDirty("Editable");
         }

      }
      [SoapElement(ElementName="allowDrop")]
      [XmlElement(ElementName="allowDrop")]
      public bool gxTpr_Allowdrop
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Allowdrop ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Allowdrop = value;
            SetDirty("Allowdrop");
         }

      }
      [SoapElement(ElementName="allowDrag")]
      [XmlElement(ElementName="allowDrag")]
      public bool gxTpr_Allowdrag
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Allowdrag ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Allowdrag = value;
            SetDirty("Allowdrag");
         }

      }
      [SoapElement(ElementName="data")]
      [XmlArray(ElementName="data")]
      public IGxCollection gxTpr_Data
      {
         get {
            return gxTv_SdtgxuiTreeviewNode_Data ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Data = value;
            SetDirty("Data");
         }

      }

      [SoapElement(ElementName="children")]
      [XmlArray(ElementName="children")]
      [XmlArrayItem(ElementName="gxuiTreeviewNode" , IsNullable=false )]
      public IGxCollection gxTpr_Children
      {
         get {
            if ( gxTv_SdtgxuiTreeviewNode_Children == null )
            {
               gxTv_SdtgxuiTreeviewNode_Children = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
            }
            return gxTv_SdtgxuiTreeviewNode_Children ;
         }

         set {
            gxTv_SdtgxuiTreeviewNode_Children = value;
            SetDirty("Children");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtgxuiTreeviewNode_Id = "";
         gxTv_SdtgxuiTreeviewNode_Text = "";
         gxTv_SdtgxuiTreeviewNode_Icon = "";
         gxTv_SdtgxuiTreeviewNode_Leaf = false;
         gxTv_SdtgxuiTreeviewNode_Expanded = false;
         gxTv_SdtgxuiTreeviewNode_Editable = false;
         gxTv_SdtgxuiTreeviewNode_Allowdrop = false;
         gxTv_SdtgxuiTreeviewNode_Allowdrag = false;
      }

      protected string gxTv_SdtgxuiTreeviewNode_Id ;
      protected string gxTv_SdtgxuiTreeviewNode_Text ;
      protected string gxTv_SdtgxuiTreeviewNode_Icon ;
      protected bool gxTv_SdtgxuiTreeviewNode_Leaf ;
      protected bool gxTv_SdtgxuiTreeviewNode_Expanded ;
      protected bool gxTv_SdtgxuiTreeviewNode_Editable ;
      protected bool gxTv_SdtgxuiTreeviewNode_Allowdrop ;
      protected bool gxTv_SdtgxuiTreeviewNode_Allowdrag ;
      protected IGxCollection gxTv_SdtgxuiTreeviewNode_Data ;
      protected IGxCollection gxTv_SdtgxuiTreeviewNode_Children ;
   }

}
