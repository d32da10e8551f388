using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A knowledge base object as the query UI lists it: its type (the Guid of its kind), name and description.
   /// </summary>
   [XmlRoot(ElementName="KBObject")]
   [XmlType(TypeName="KBObject" , Namespace="GXquery" )]
   [Serializable]
   public class SdtKBObject : GxUserType
   {
      public SdtKBObject( )
      {
         /* Constructor for serialization */
         gxTv_SdtKBObject_Type = "";
         gxTv_SdtKBObject_Name = "";
         gxTv_SdtKBObject_Description = "";
      }

      public SdtKBObject( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("Name", gxTpr_Name, includeState);
         AddObjectProperty("Description", gxTpr_Description, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtKBObject_Type ;
         }

         set {
            gxTv_SdtKBObject_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtKBObject_Name ;
         }

         set {
            gxTv_SdtKBObject_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtKBObject_Description ;
         }

         set {
            gxTv_SdtKBObject_Description = value;
            SetDirty("Description");
         }

      }

      public void initialize( )
      {
         gxTv_SdtKBObject_Type = "";
         gxTv_SdtKBObject_Name = "";
         gxTv_SdtKBObject_Description = "";
      }

      protected string gxTv_SdtKBObject_Type ;
      protected string gxTv_SdtKBObject_Name ;
      protected string gxTv_SdtKBObject_Description ;
   }

}
