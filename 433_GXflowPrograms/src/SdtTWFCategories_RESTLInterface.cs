/*
 * Maps a workflow category to a JSON contract named TWFCategories. Its description passes straight
 * through to the wrapped SdtTWFCategories, and unlike some sibling wrappers it is not trimmed. The
 * uri member is fixed: reads give an empty string and writes are dropped.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFCategories", Namespace = "kbaux")]
   public class SdtTWFCategories_RESTLInterface : GxGenericCollectionItem<SdtTWFCategories>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFCategories_RESTLInterface( ) : base()
      {
      }

      public SdtTWFCategories_RESTLInterface( SdtTWFCategories psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFCatDsc", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wfcatdsc
      {
         get {
            return sdt.gxTpr_Wfcatdsc ;
         }

         set {
            sdt.gxTpr_Wfcatdsc = value;
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         // The uri is written to clients but never built from the category's data.
         get {
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFCategories sdt
      {
         get {
            return (SdtTWFCategories)Sdt;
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
            sdt = new SdtTWFCategories() ;
         }
      }
      #endregion
   }
}
