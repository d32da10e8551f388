using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The parameters of the popup that selects knowledge base objects: which kinds of object it offers.
   /// </summary>
   [XmlRoot(ElementName="SelectKBObjectPopupParameters")]
   [XmlType(TypeName="SelectKBObjectPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSelectKBObjectPopupParameters : GxUserType
   {
      public SdtSelectKBObjectPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtSelectKBObjectPopupParameters_Includetables = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includequeries = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includefolders = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includeattributes = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includecategories = false;
      }

      public SdtSelectKBObjectPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("IncludeTables", gxTpr_Includetables, includeState);
         AddObjectProperty("IncludeQueries", gxTpr_Includequeries, includeState);
         AddObjectProperty("IncludeFolders", gxTpr_Includefolders, includeState);
         AddObjectProperty("IncludeAttributes", gxTpr_Includeattributes, includeState);
         AddObjectProperty("IncludeCategories", gxTpr_Includecategories, includeState);
      }

      [XmlElement(ElementName="IncludeTables")]
      public bool gxTpr_Includetables
      {
         get {
            return gxTv_SdtSelectKBObjectPopupParameters_Includetables ;
         }

         set {
            gxTv_SdtSelectKBObjectPopupParameters_Includetables = value;
            SetDirty("Includetables");
         }

      }

      [XmlElement(ElementName="IncludeQueries")]
      public bool gxTpr_Includequeries
      {
         get {
            return gxTv_SdtSelectKBObjectPopupParameters_Includequeries ;
         }

         set {
            gxTv_SdtSelectKBObjectPopupParameters_Includequeries = value;
            SetDirty("Includequeries");
         }

      }

      [XmlElement(ElementName="IncludeFolders")]
      public bool gxTpr_Includefolders
      {
         get {
            return gxTv_SdtSelectKBObjectPopupParameters_Includefolders ;
         }

         set {
            gxTv_SdtSelectKBObjectPopupParameters_Includefolders = value;
            SetDirty("Includefolders");
         }

      }

      [XmlElement(ElementName="IncludeAttributes")]
      public bool gxTpr_Includeattributes
      {
         get {
            return gxTv_SdtSelectKBObjectPopupParameters_Includeattributes ;
         }

         set {
            gxTv_SdtSelectKBObjectPopupParameters_Includeattributes = value;
            SetDirty("Includeattributes");
         }

      }

      [XmlElement(ElementName="IncludeCategories")]
      public bool gxTpr_Includecategories
      {
         get {
            return gxTv_SdtSelectKBObjectPopupParameters_Includecategories ;
         }

         set {
            gxTv_SdtSelectKBObjectPopupParameters_Includecategories = value;
            SetDirty("Includecategories");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSelectKBObjectPopupParameters_Includetables = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includequeries = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includefolders = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includeattributes = false;
         gxTv_SdtSelectKBObjectPopupParameters_Includecategories = false;
      }

      protected bool gxTv_SdtSelectKBObjectPopupParameters_Includetables ;
      protected bool gxTv_SdtSelectKBObjectPopupParameters_Includequeries ;
      protected bool gxTv_SdtSelectKBObjectPopupParameters_Includefolders ;
      protected bool gxTv_SdtSelectKBObjectPopupParameters_Includeattributes ;
      protected bool gxTv_SdtSelectKBObjectPopupParameters_Includecategories ;
   }

}
