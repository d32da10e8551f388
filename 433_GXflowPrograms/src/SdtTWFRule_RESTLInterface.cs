/*
 * Exposes a rule as a TWFRule data contract carrying the rule's process UID from the wrapped
 * SdtTWFRule. The UID is right-trimmed when read and stored as given when written. A constant
 * empty uri is serialized at order 1.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFRule", Namespace = "kbaux")]
   public class SdtTWFRule_RESTLInterface : GxGenericCollectionItem<SdtTWFRule>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRule_RESTLInterface( ) : base()
      {
      }

      public SdtTWFRule_RESTLInterface( SdtTWFRule psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFRulePrcUID", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wfruleprcuid
      {
         get {
            // Trimming happens only here, so a padded value sent by a client stays padded in sdt.
            return StringUtil.RTrim( sdt.gxTpr_Wfruleprcuid) ;
         }

         set {
            sdt.gxTpr_Wfruleprcuid = value;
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
      public SdtTWFRule sdt
      {
         get {
            return (SdtTWFRule)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // This ensures the UID setter has a target during deserialization.
         if ( sdt == null )
         {
            sdt = new SdtTWFRule() ;
         }
      }
      #endregion
   }
}
