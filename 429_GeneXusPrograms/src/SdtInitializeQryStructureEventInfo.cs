using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query structure editor tells its listeners when a node made at run time initializes its query structure: the query's name, the output format's id and the initialization info it was given.
   /// </summary>
   [XmlRoot(ElementName="InitializeQryStructureEventInfo")]
   [XmlType(TypeName="InitializeQryStructureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtInitializeQryStructureEventInfo : GxUserType
   {
      public SdtInitializeQryStructureEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtInitializeQryStructureEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("OutputFormatId", gxTpr_Outputformatid, includeState);
         AddObjectProperty("InitializationInfo", gxTpr_Initializationinfo, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtInitializeQryStructureEventInfo_Queryname ;
         }

         set {
            gxTv_SdtInitializeQryStructureEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="OutputFormatId")]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtInitializeQryStructureEventInfo_Outputformatid ;
         }

         set {
            gxTv_SdtInitializeQryStructureEventInfo_Outputformatid = value;
            SetDirty("Outputformatid");
         }

      }

      [XmlElement(ElementName="InitializationInfo")]
      public SdtQryStructureInitializationInfo gxTpr_Initializationinfo
      {
         get {
            return gxTv_SdtInitializeQryStructureEventInfo_Initializationinfo ;
         }

         set {
            gxTv_SdtInitializeQryStructureEventInfo_Initializationinfo = value;
            SetDirty("Initializationinfo");
         }

      }

      public void initialize( )
      {
         gxTv_SdtInitializeQryStructureEventInfo_Queryname = "";
         gxTv_SdtInitializeQryStructureEventInfo_Outputformatid = "";
         gxTv_SdtInitializeQryStructureEventInfo_Initializationinfo = new SdtQryStructureInitializationInfo(context);
      }

      protected string gxTv_SdtInitializeQryStructureEventInfo_Queryname ;
      protected string gxTv_SdtInitializeQryStructureEventInfo_Outputformatid ;
      protected SdtQryStructureInitializationInfo gxTv_SdtInitializeQryStructureEventInfo_Initializationinfo ;
   }

}
