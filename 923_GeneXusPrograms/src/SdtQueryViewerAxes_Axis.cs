using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One axis of the query viewer as the preview keeps it between requests: its name, title and type (the members the same SDT has in part 692's copy; the preview only round-trips it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAxes.Axis")]
   [XmlType(TypeName="QueryViewerAxes.Axis" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryViewerAxes_Axis : GxUserType
   {
      public SdtQueryViewerAxes_Axis( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryViewerAxes_Axis( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtQueryViewerAxes_Axis_Name, includeState);
         AddObjectProperty("Title", gxTv_SdtQueryViewerAxes_Axis_Title, includeState);
         AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_Type, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Name ;
         }

         set {
            gxTv_SdtQueryViewerAxes_Axis_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Title ;
         }

         set {
            gxTv_SdtQueryViewerAxes_Axis_Title = value;
            SetDirty("Title");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Type ;
         }

         set {
            gxTv_SdtQueryViewerAxes_Axis_Type = value;
            SetDirty("Type");
         }

      }

      public void initialize( )
      {
         gxTv_SdtQueryViewerAxes_Axis_Name = "";
         gxTv_SdtQueryViewerAxes_Axis_Title = "";
         gxTv_SdtQueryViewerAxes_Axis_Type = "";
      }

      protected string gxTv_SdtQueryViewerAxes_Axis_Name ;
      protected string gxTv_SdtQueryViewerAxes_Axis_Title ;
      protected string gxTv_SdtQueryViewerAxes_Axis_Type ;
   }

}
