/*
 * Exposes a workflow task as a TWFTask data contract whose task name forwards to the wrapped
 * SdtTWFTask without trimming. A uri member that always reads as empty follows at order 1.
 * checkSdt creates the wrapped task before deserialization assigns the name.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTask", Namespace = "kbaux")]
   public class SdtTWFTask_RESTLInterface : GxGenericCollectionItem<SdtTWFTask>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTask_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTask_RESTLInterface( SdtTWFTask psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFTaskName", Order = 0 )]
      [GxSeudo()]
      public string gxTpr_Wftaskname
      {
         get {
            // The name is returned exactly as stored, including any trailing spaces.
            return sdt.gxTpr_Wftaskname ;
         }

         set {
            sdt.gxTpr_Wftaskname = value;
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
      public SdtTWFTask sdt
      {
         get {
            return (SdtTWFTask)Sdt;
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
            sdt = new SdtTWFTask() ;
         }
      }
      #endregion
   }
}
