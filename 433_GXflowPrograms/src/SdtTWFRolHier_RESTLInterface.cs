/*
 * Exposes a role hierarchy entry as a TWFRolHier data contract carrying the parent role
 * description from the wrapped SdtTWFRolHier. An always-empty uri member follows it.
 * Deserialization first ensures a wrapped object exists so the description setter can store into
 * it.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFRolHier", Namespace = "kbaux")]
   public class SdtTWFRolHier_RESTLInterface : GxGenericCollectionItem<SdtTWFRolHier>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRolHier_RESTLInterface( ) : base()
      {
      }

      public SdtTWFRolHier_RESTLInterface( SdtTWFRolHier psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFParRolDsc", Order = 0 )]
      [GxSeudo()]
      public string gxTpr_Wfparroldsc
      {
         get {
            // The description is passed through unchanged in both directions, with no trimming.
            return sdt.gxTpr_Wfparroldsc ;
         }

         set {
            sdt.gxTpr_Wfparroldsc = value;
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
      public SdtTWFRolHier sdt
      {
         get {
            return (SdtTWFRolHier)Sdt;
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
            sdt = new SdtTWFRolHier() ;
         }
      }
      #endregion
   }
}
