/*
 * Presents a process XML record as a TWFProcessXML data contract. The sequence number is exposed
 * as a nullable short, and the uri is built from that number rather than left empty. Reads and
 * writes go through the typed sdt view of the base's Sdt.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFProcessXML", Namespace = "kbaux")]
   public class SdtTWFProcessXML_RESTLInterface : GxGenericCollectionItem<SdtTWFProcessXML>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFProcessXML_RESTLInterface( ) : base()
      {
      }

      public SdtTWFProcessXML_RESTLInterface( SdtTWFProcessXML psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFPrcXMLSeq", Order = 0 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfprcxmlseq
      {
         get {
            return sdt.gxTpr_Wfprcxmlseq ;
         }

         set {
            // A null sequence is stored as 0, so the uri then ends in "/0".
            sdt.gxTpr_Wfprcxmlseq = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         get {
            // The placeholder takes the current sequence, so 12 yields "/rest/TWFProcessXML/12".
            // The setter ignores input, so each read builds the string again from the wrapped
            // record.
            string gxuriParams = "/rest/TWFProcessXML/{0}";
            gxuriParams = String.Format(gxuriParams, gxTpr_Wfprcxmlseq);
            return gxuriParams ;
         }

         set { 
         }
      }

      private string gxuri;

      #region Json
      public SdtTWFProcessXML sdt
      {
         get {
            return (SdtTWFProcessXML)Sdt;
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
            sdt = new SdtTWFProcessXML() ;
         }
      }
      #endregion
   }
}
