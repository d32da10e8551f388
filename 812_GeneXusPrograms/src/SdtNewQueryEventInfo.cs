using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent by the NewQuery popup: the folder, description, output type and chart type of the new query.
   /// </summary>
   [XmlRoot(ElementName="NewQueryEventInfo")]
   [XmlType(TypeName="NewQueryEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewQueryEventInfo : GxUserType
   {
      public SdtNewQueryEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewQueryEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("FolderName", gxTpr_Foldername, includeState);
         AddObjectProperty("QueryDsc", gxTpr_Querydsc, includeState);
         AddObjectProperty("OutputType", gxTpr_Outputtype, includeState);
         AddObjectProperty("ChartType", gxTpr_Charttype, includeState);
      }

      [XmlElement(ElementName="FolderName")]
      public string gxTpr_Foldername
      {
         get {
            return gxTv_SdtNewQueryEventInfo_Foldername ;
         }

         set {
            gxTv_SdtNewQueryEventInfo_Foldername = value;
            SetDirty("Foldername");
         }

      }

      [XmlElement(ElementName="QueryDsc")]
      public string gxTpr_Querydsc
      {
         get {
            return gxTv_SdtNewQueryEventInfo_Querydsc ;
         }

         set {
            gxTv_SdtNewQueryEventInfo_Querydsc = value;
            SetDirty("Querydsc");
         }

      }

      [XmlElement(ElementName="OutputType")]
      public string gxTpr_Outputtype
      {
         get {
            return gxTv_SdtNewQueryEventInfo_Outputtype ;
         }

         set {
            gxTv_SdtNewQueryEventInfo_Outputtype = value;
            SetDirty("Outputtype");
         }

      }

      [XmlElement(ElementName="ChartType")]
      public string gxTpr_Charttype
      {
         get {
            return gxTv_SdtNewQueryEventInfo_Charttype ;
         }

         set {
            gxTv_SdtNewQueryEventInfo_Charttype = value;
            SetDirty("Charttype");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewQueryEventInfo_Foldername = "";
         gxTv_SdtNewQueryEventInfo_Querydsc = "";
         gxTv_SdtNewQueryEventInfo_Outputtype = "";
         gxTv_SdtNewQueryEventInfo_Charttype = "";
      }

      protected string gxTv_SdtNewQueryEventInfo_Foldername ;
      protected string gxTv_SdtNewQueryEventInfo_Querydsc ;
      protected string gxTv_SdtNewQueryEventInfo_Outputtype ;
      protected string gxTv_SdtNewQueryEventInfo_Charttype ;
   }

}
