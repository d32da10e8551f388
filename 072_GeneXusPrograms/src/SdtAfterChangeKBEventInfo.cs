using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the main page tells its components after the user changed the metadata they work on: its id, and whether the user may create queries in it.
   /// </summary>
   [XmlRoot(ElementName="AfterChangeKBEventInfo")]
   [XmlType(TypeName="AfterChangeKBEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterChangeKBEventInfo : GxUserType
   {
      public SdtAfterChangeKBEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterChangeKBEventInfo_Metaid = "";
         gxTv_SdtAfterChangeKBEventInfo_Userhasnewquerypermission = false;
      }

      public SdtAfterChangeKBEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
         AddObjectProperty("UserHasNewQueryPermission", gxTpr_Userhasnewquerypermission, includeState);
      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtAfterChangeKBEventInfo_Metaid ;
         }

         set {
            gxTv_SdtAfterChangeKBEventInfo_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="UserHasNewQueryPermission")]
      public bool gxTpr_Userhasnewquerypermission
      {
         get {
            return gxTv_SdtAfterChangeKBEventInfo_Userhasnewquerypermission ;
         }

         set {
            gxTv_SdtAfterChangeKBEventInfo_Userhasnewquerypermission = value;
            SetDirty("Userhasnewquerypermission");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterChangeKBEventInfo_Metaid = "";
         gxTv_SdtAfterChangeKBEventInfo_Userhasnewquerypermission = false;
      }

      protected string gxTv_SdtAfterChangeKBEventInfo_Metaid ;
      protected bool gxTv_SdtAfterChangeKBEventInfo_Userhasnewquerypermission ;
   }

}
