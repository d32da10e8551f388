/*
 * Maps a project to a TWFProject data contract whose single field is the application namespace of
 * the wrapped SdtTWFProject. An empty uri is written as the second member. checkSdt supplies a
 * fresh wrapped object when deserialization begins without one.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFProject", Namespace = "kbaux")]
   public class SdtTWFProject_RESTLInterface : GxGenericCollectionItem<SdtTWFProject>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFProject_RESTLInterface( ) : base()
      {
      }

      public SdtTWFProject_RESTLInterface( SdtTWFProject psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFPrjAppNmspc", Order = 0 )]
      [GxSeudo()]
      public string gxTpr_Wfprjappnmspc
      {
         get {
            // Trailing spaces are trimmed on read only, so a stored "App.Ns   " comes back as
            // "App.Ns". The setter keeps the value exactly as sent.
            return StringUtil.RTrim( sdt.gxTpr_Wfprjappnmspc) ;
         }

         set {
            sdt.gxTpr_Wfprjappnmspc = value;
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
      public SdtTWFProject sdt
      {
         get {
            return (SdtTWFProject)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // This prevents a null dereference in the namespace setter on deserialized instances.
         if ( sdt == null )
         {
            sdt = new SdtTWFProject() ;
         }
      }
      #endregion
   }
}
