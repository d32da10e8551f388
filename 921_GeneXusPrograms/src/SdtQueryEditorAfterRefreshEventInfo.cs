using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What the query editor sends after it refreshed: the query's name and whether saving is disabled.
   /// </summary>
   [XmlRoot(ElementName="QueryEditorAfterRefreshEventInfo")]
   [XmlType(TypeName="QueryEditorAfterRefreshEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryEditorAfterRefreshEventInfo : GxUserType
   {
      public SdtQueryEditorAfterRefreshEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryEditorAfterRefreshEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, false);
         AddObjectProperty("SaveDisabled", gxTpr_Savedisabled, false);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtQueryEditorAfterRefreshEventInfo_Queryname ;
         }
         set {
            gxTv_SdtQueryEditorAfterRefreshEventInfo_Queryname = value;
            SetDirty("Queryname");
         }
      }

      [XmlElement(ElementName="SaveDisabled")]
      public bool gxTpr_Savedisabled
      {
         get {
            return gxTv_SdtQueryEditorAfterRefreshEventInfo_Savedisabled ;
         }
         set {
            gxTv_SdtQueryEditorAfterRefreshEventInfo_Savedisabled = value;
            SetDirty("Savedisabled");
         }
      }

      public void initialize( )
      {
         gxTv_SdtQueryEditorAfterRefreshEventInfo_Queryname = "";
      }

      protected string gxTv_SdtQueryEditorAfterRefreshEventInfo_Queryname ;
      protected bool gxTv_SdtQueryEditorAfterRefreshEventInfo_Savedisabled ;
   }

}
