using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the query of the given name to run again with the given runtime parameters.
   /// </summary>
   [XmlRoot(ElementName="RefreshQueryEventInfo")]
   [XmlType(TypeName="RefreshQueryEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRefreshQueryEventInfo : GxUserType
   {
      public SdtRefreshQueryEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRefreshQueryEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("Parameters", gxTpr_Parameters, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtRefreshQueryEventInfo_Queryname ;
         }

         set {
            gxTv_SdtRefreshQueryEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public IGxCollection gxTpr_Parameters
      {
         get {
            return gxTv_SdtRefreshQueryEventInfo_Parameters ;
         }

         set {
            gxTv_SdtRefreshQueryEventInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtRefreshQueryEventInfo_Queryname = "";
         gxTv_SdtRefreshQueryEventInfo_Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
      }

      protected string gxTv_SdtRefreshQueryEventInfo_Queryname ;
      protected IGxCollection gxTv_SdtRefreshQueryEventInfo_Parameters ;
   }

}
