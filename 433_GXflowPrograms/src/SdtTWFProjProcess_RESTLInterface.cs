/*
 * Exposes a project process as a TWFProjProcess data contract. Its active version is carried as a
 * nullable int over the wrapped SdtTWFProjProcess. A constant empty uri is serialized alongside
 * it. The deserialization hook ensures a wrapped object exists before the version setter runs.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFProjProcess", Namespace = "kbaux")]
   public class SdtTWFProjProcess_RESTLInterface : GxGenericCollectionItem<SdtTWFProjProcess>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFProjProcess_RESTLInterface( ) : base()
      {
      }

      public SdtTWFProjProcess_RESTLInterface( SdtTWFProjProcess psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFPrjPrcActVer", Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfprjprcactver
      {
         get {
            return sdt.gxTpr_Wfprjprcactver ;
         }

         set {
            // Null is stored as 0, so a client sending null for the version reads back 0.
            sdt.gxTpr_Wfprjprcactver = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         get {
            // This returns an empty string whatever the project process holds. Any value sent by a
            // client is thrown away.
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFProjProcess sdt
      {
         get {
            return (SdtTWFProjProcess)Sdt;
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
            sdt = new SdtTWFProjProcess() ;
         }
      }
      #endregion
   }
}
