/*
 * Presents a process definition as a TWFProcessDefinitions data contract. Its name is read from
 * and written to the wrapped SdtTWFProcessDefinitions through the typed sdt view of the base's
 * Sdt. A uri member is also serialized at order 1, but it always reads as empty.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFProcessDefinitions", Namespace = "kbaux")]
   public class SdtTWFProcessDefinitions_RESTLInterface : GxGenericCollectionItem<SdtTWFProcessDefinitions>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFProcessDefinitions_RESTLInterface( ) : base()
      {
      }

      public SdtTWFProcessDefinitions_RESTLInterface( SdtTWFProcessDefinitions psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFPrcDefName", Order = 0 )]
      [GxSeudo()]
      public string gxTpr_Wfprcdefname
      {
         get {
            // The name is returned untrimmed, exactly as stored.
            return sdt.gxTpr_Wfprcdefname ;
         }

         set {
            sdt.gxTpr_Wfprcdefname = value;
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
      public SdtTWFProcessDefinitions sdt
      {
         get {
            return (SdtTWFProcessDefinitions)Sdt;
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
            sdt = new SdtTWFProcessDefinitions() ;
         }
      }
      #endregion
   }
}
