/*
 * Exposes a task application as a TWFTaskApp data contract. Its version is a nullable int
 * forwarded to the wrapped SdtTWFTaskApp. An empty uri follows at order 1. The OnDeserializing
 * hook ensures the version setter has an object to write into.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTaskApp", Namespace = "kbaux")]
   public class SdtTWFTaskApp_RESTLInterface : GxGenericCollectionItem<SdtTWFTaskApp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskApp_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTaskApp_RESTLInterface( SdtTWFTaskApp psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFAppVersion", Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfappversion
      {
         get {
            return sdt.gxTpr_Wfappversion ;
         }

         set {
            // Null is stored as 0, so sending null and sending 0 have the same effect.
            sdt.gxTpr_Wfappversion = (int)(value.HasValue ? value.Value : 0);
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
      public SdtTWFTaskApp sdt
      {
         get {
            return (SdtTWFTaskApp)Sdt;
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
            sdt = new SdtTWFTaskApp() ;
         }
      }
      #endregion
   }
}
