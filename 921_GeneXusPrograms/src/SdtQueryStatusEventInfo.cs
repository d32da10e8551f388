using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What a query's editors tell their listeners when the query's state changes: whether it is dirty and whether its SQL or its view are no longer valid.
   /// </summary>
   [XmlRoot(ElementName="QueryStatusEventInfo")]
   [XmlType(TypeName="QueryStatusEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryStatusEventInfo : GxUserType
   {
      public SdtQueryStatusEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryStatusEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtQueryStatusEventInfo_Queryname, includeState);
         AddObjectProperty("IsDirty", gxTv_SdtQueryStatusEventInfo_Isdirty, includeState);
         AddObjectProperty("SQLIsInvalid", gxTv_SdtQueryStatusEventInfo_Sqlisinvalid, includeState);
         AddObjectProperty("ViewIsInvalid", gxTv_SdtQueryStatusEventInfo_Viewisinvalid, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtQueryStatusEventInfo_Queryname ;
         }

         set {
            gxTv_SdtQueryStatusEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="IsDirty")]
      public bool gxTpr_Isdirty
      {
         get {
            return gxTv_SdtQueryStatusEventInfo_Isdirty ;
         }

         set {
            gxTv_SdtQueryStatusEventInfo_Isdirty = value;
            SetDirty("Isdirty");
         }

      }

      [XmlElement(ElementName="SQLIsInvalid")]
      public bool gxTpr_Sqlisinvalid
      {
         get {
            return gxTv_SdtQueryStatusEventInfo_Sqlisinvalid ;
         }

         set {
            gxTv_SdtQueryStatusEventInfo_Sqlisinvalid = value;
            SetDirty("Sqlisinvalid");
         }

      }

      [XmlElement(ElementName="ViewIsInvalid")]
      public bool gxTpr_Viewisinvalid
      {
         get {
            return gxTv_SdtQueryStatusEventInfo_Viewisinvalid ;
         }

         set {
            gxTv_SdtQueryStatusEventInfo_Viewisinvalid = value;
            SetDirty("Viewisinvalid");
         }

      }

      public void initialize( )
      {
         gxTv_SdtQueryStatusEventInfo_Queryname = "";
         gxTv_SdtQueryStatusEventInfo_Isdirty = false;
         gxTv_SdtQueryStatusEventInfo_Sqlisinvalid = false;
         gxTv_SdtQueryStatusEventInfo_Viewisinvalid = false;
      }

      protected string gxTv_SdtQueryStatusEventInfo_Queryname ;
      protected bool gxTv_SdtQueryStatusEventInfo_Isdirty ;
      protected bool gxTv_SdtQueryStatusEventInfo_Sqlisinvalid ;
      protected bool gxTv_SdtQueryStatusEventInfo_Viewisinvalid ;
   }

}
