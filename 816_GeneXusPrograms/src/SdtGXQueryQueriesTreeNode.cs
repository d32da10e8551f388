using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One node of the queries tree (a folder such as "MyQueries" or "SharedQueries", or a query): its name, description and type, whether the user may modify it, and its properties.
   /// </summary>
   [XmlRoot(ElementName="GXQueryQueriesTreeNode")]
   [XmlType(TypeName="GXQueryQueriesTreeNode" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXQueryQueriesTreeNode : GxUserType
   {
      public SdtGXQueryQueriesTreeNode( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXQueryQueriesTreeNode( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, includeState);
         AddObjectProperty("Description", gxTpr_Description, includeState);
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("HasModifyPermission", gxTpr_Hasmodifypermission, includeState);
         AddObjectProperty("Properties", gxTpr_Properties, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGXQueryQueriesTreeNode_Name ;
         }

         set {
            gxTv_SdtGXQueryQueriesTreeNode_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtGXQueryQueriesTreeNode_Description ;
         }

         set {
            gxTv_SdtGXQueryQueriesTreeNode_Description = value;
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXQueryQueriesTreeNode_Type ;
         }

         set {
            gxTv_SdtGXQueryQueriesTreeNode_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="HasModifyPermission")]
      public bool gxTpr_Hasmodifypermission
      {
         get {
            return gxTv_SdtGXQueryQueriesTreeNode_Hasmodifypermission ;
         }

         set {
            gxTv_SdtGXQueryQueriesTreeNode_Hasmodifypermission = value;
            SetDirty("Hasmodifypermission");
         }

      }

      [XmlElement(ElementName="Properties")]
      public IGxCollection gxTpr_Properties
      {
         get {
            return gxTv_SdtGXQueryQueriesTreeNode_Properties ;
         }

         set {
            gxTv_SdtGXQueryQueriesTreeNode_Properties = value;
            SetDirty("Properties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXQueryQueriesTreeNode_Name = "";
         gxTv_SdtGXQueryQueriesTreeNode_Description = "";
         gxTv_SdtGXQueryQueriesTreeNode_Type = "";
         gxTv_SdtGXQueryQueriesTreeNode_Hasmodifypermission = false;
         gxTv_SdtGXQueryQueriesTreeNode_Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
      }

      protected string gxTv_SdtGXQueryQueriesTreeNode_Name ;
      protected string gxTv_SdtGXQueryQueriesTreeNode_Description ;
      protected string gxTv_SdtGXQueryQueriesTreeNode_Type ;
      protected bool gxTv_SdtGXQueryQueriesTreeNode_Hasmodifypermission ;
      protected IGxCollection gxTv_SdtGXQueryQueriesTreeNode_Properties ;
   }

}
