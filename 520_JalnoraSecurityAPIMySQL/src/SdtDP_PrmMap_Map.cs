/*
 * Holds one mapping row, an AppID plus an old and a new GUID string, for XML/SOAP and JSON. Each
 * property setter stores its value and reports the change by name through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API.MySQL
{
   /// <summary>
   /// Uses the XML root and type name "Map" in the jalnora.security namespace.
   /// </summary>
   [XmlRoot(ElementName = "Map" )]
   [XmlType(TypeName = "Map" , Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_PrmMap_Map : GxUserType
   {
      /// <summary>
      /// Without initialize, OldPrmGUID and NewPrmGUID remain null and AppID is 0.
      /// </summary>
      public SdtDP_PrmMap_Map( )
      {
      }

      /// <summary>
      /// Sets the context, and then the two GUID strings become empty.
      /// </summary>
      public SdtDP_PrmMap_Map( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and never filled here, so every JsonMap lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds AppID, OldPrmGUID and NewPrmGUID in that order. includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("AppID", gxTv_SdtDP_PrmMap_Map_Appid, false);
         AddObjectProperty("OldPrmGUID", gxTv_SdtDP_PrmMap_Map_Oldprmguid, false);
         AddObjectProperty("NewPrmGUID", gxTv_SdtDP_PrmMap_Map_Newprmguid, false);
         return  ;
      }

      /// <summary>
      /// The setter stores the value and then calls SetDirty("Appid"), a name spelled differently
      /// from the element name "AppID".
      /// </summary>
      [SoapElement(ElementName="AppID" )]
      [XmlElement(ElementName="AppID"   )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtDP_PrmMap_Map_Appid ;
         }

         set {
            gxTv_SdtDP_PrmMap_Map_Appid = (long)(value);
            SetDirty("Appid");
         }

      }

      [SoapElement(ElementName="OldPrmGUID" )]
      [XmlElement(ElementName="OldPrmGUID"   )]
      public string gxTpr_Oldprmguid
      {
         get {
            return gxTv_SdtDP_PrmMap_Map_Oldprmguid ;
         }

         set {
            gxTv_SdtDP_PrmMap_Map_Oldprmguid = (string)(value);
            SetDirty("Oldprmguid");
         }

      }

      [SoapElement(ElementName="NewPrmGUID" )]
      [XmlElement(ElementName="NewPrmGUID"   )]
      public string gxTpr_Newprmguid
      {
         get {
            return gxTv_SdtDP_PrmMap_Map_Newprmguid ;
         }

         set {
            gxTv_SdtDP_PrmMap_Map_Newprmguid = (string)(value);
            SetDirty("Newprmguid");
         }

      }

      /// <summary>
      /// Empties the two strings only. AppID keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDP_PrmMap_Map_Oldprmguid = "";
         gxTv_SdtDP_PrmMap_Map_Newprmguid = "";
         return  ;
      }

      protected long gxTv_SdtDP_PrmMap_Map_Appid;
      protected string gxTv_SdtDP_PrmMap_Map_Oldprmguid;
      protected string gxTv_SdtDP_PrmMap_Map_Newprmguid;
   }
}
