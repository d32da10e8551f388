/*
 * Exposes an SdtApplication_Language as the Application.Language data contract, with every JSON
 * member reading from and writing to the object wrapped by the GxGenericCollectionItem base.
 * Getters trim trailing blanks from the three text fields and setters store incoming text
 * unchanged, so a padded stored value such as "es   " is sent as "es".
 */
using System.Net.Sockets;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"Application.Language", Namespace = "jalnora.security")]
   public class SdtApplication_Language_RESTInterface : GxGenericCollectionItem<SdtApplication_Language>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplication_Language_RESTInterface( ) : base()
      {
      }

      public SdtApplication_Language_RESTInterface( SdtApplication_Language psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember( Name = @"AppLngId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Applngid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Applngid) ;
         }

         set {
            sdt.gxTpr_Applngid = value;
         }

      }

      [DataMember( Name = @"AppNameLng" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appnamelng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appnamelng) ;
         }

         set {
            sdt.gxTpr_Appnamelng = value;
         }

      }

      [DataMember( Name = @"AppDscLng" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appdsclng
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appdsclng) ;
         }

         set {
            sdt.gxTpr_Appdsclng = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; every JSON member dereferences it, so it must be
      /// non-null before any of them runs.
      /// </summary>
      public SdtApplication_Language sdt
      {
         get {
            return (SdtApplication_Language)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are deserialized: if the instance has no wrapped object, it creates an
      /// empty one so the setters that follow have a target instead of failing on null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplication_Language() ;
         }
      }

   }
}
