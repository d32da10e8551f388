/*
 * A lighter TWFStartTimer contract that exposes only the timer's enabled flag and an empty uri. It
 * uses the same contract name and namespace as the fuller start-timer wrapper. It wraps the same
 * SdtTWFStartTimer, and its deserialization hook creates one when none exists.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFStartTimer", Namespace = "kbaux")]
   public class SdtTWFStartTimer_RESTLInterface : GxGenericCollectionItem<SdtTWFStartTimer>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFStartTimer_RESTLInterface( ) : base()
      {
      }

      public SdtTWFStartTimer_RESTLInterface( SdtTWFStartTimer psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFStartPrcEnb", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wfstartprcenb
      {
         get {
            // The flag is right-trimmed on read, so a padded stored value is returned without
            // trailing blanks.
            return StringUtil.RTrim( sdt.gxTpr_Wfstartprcenb) ;
         }

         set {
            sdt.gxTpr_Wfstartprcenb = value;
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         get {
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFStartTimer sdt
      {
         get {
            return (SdtTWFStartTimer)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFStartTimer() ;
         }
      }
      #endregion
   }
}
