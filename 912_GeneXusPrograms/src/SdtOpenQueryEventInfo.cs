using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What is told when a query is to be opened: its name and description, its run-time parameters and whether they still have to be asked for.
   /// </summary>
   [XmlRoot(ElementName="OpenQueryEventInfo")]
   [XmlType(TypeName="OpenQueryEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtOpenQueryEventInfo : GxUserType
   {
      public SdtOpenQueryEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtOpenQueryEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtOpenQueryEventInfo_Queryname, includeState);
         AddObjectProperty("QueryDsc", gxTv_SdtOpenQueryEventInfo_Querydsc, includeState);
         AddObjectProperty("Parameters", gxTv_SdtOpenQueryEventInfo_Parameters, includeState);
         AddObjectProperty("VerifyParameters", gxTv_SdtOpenQueryEventInfo_Verifyparameters, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtOpenQueryEventInfo_Queryname ;
         }

         set {
            gxTv_SdtOpenQueryEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="QueryDsc")]
      public string gxTpr_Querydsc
      {
         get {
            return gxTv_SdtOpenQueryEventInfo_Querydsc ;
         }

         set {
            gxTv_SdtOpenQueryEventInfo_Querydsc = value;
            SetDirty("Querydsc");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public IGxCollection gxTpr_Parameters
      {
         get {
            return gxTv_SdtOpenQueryEventInfo_Parameters ;
         }

         set {
            gxTv_SdtOpenQueryEventInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      [XmlElement(ElementName="VerifyParameters")]
      public bool gxTpr_Verifyparameters
      {
         get {
            return gxTv_SdtOpenQueryEventInfo_Verifyparameters ;
         }

         set {
            gxTv_SdtOpenQueryEventInfo_Verifyparameters = value;
            SetDirty("Verifyparameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtOpenQueryEventInfo_Queryname = "";
         gxTv_SdtOpenQueryEventInfo_Querydsc = "";
         gxTv_SdtOpenQueryEventInfo_Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         gxTv_SdtOpenQueryEventInfo_Verifyparameters = false;
      }

      protected string gxTv_SdtOpenQueryEventInfo_Queryname ;
      protected string gxTv_SdtOpenQueryEventInfo_Querydsc ;
      protected IGxCollection gxTv_SdtOpenQueryEventInfo_Parameters ;
      protected bool gxTv_SdtOpenQueryEventInfo_Verifyparameters ;
   }

}
