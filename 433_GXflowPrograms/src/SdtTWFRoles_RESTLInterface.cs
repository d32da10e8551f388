/*
 * Maps a workflow role to a TWFRoles data contract whose role description forwards to the wrapped
 * SdtTWFRoles. The uri member always reads as an empty string and ignores writes. checkSdt creates
 * the wrapped role before deserialization assigns the description.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFRoles", Namespace = "kbaux")]
   public class SdtTWFRoles_RESTLInterface : GxGenericCollectionItem<SdtTWFRoles>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRoles_RESTLInterface( ) : base()
      {
      }

      public SdtTWFRoles_RESTLInterface( SdtTWFRoles psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFRolDsc", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wfroldsc
      {
         get {
            // No trimming is applied, so any trailing spaces reach the client.
            return sdt.gxTpr_Wfroldsc ;
         }

         set {
            sdt.gxTpr_Wfroldsc = value;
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
      public SdtTWFRoles sdt
      {
         get {
            return (SdtTWFRoles)Sdt;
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
            sdt = new SdtTWFRoles() ;
         }
      }
      #endregion
   }
}
