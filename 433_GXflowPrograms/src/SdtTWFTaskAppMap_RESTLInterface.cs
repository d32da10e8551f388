/*
 * Wraps a task application mapping as a TWFTaskAppMap data contract whose only own member is a uri
 * that always reads as empty. The typed sdt view casts the base's Sdt. checkSdt creates the
 * wrapped mapping when deserialization begins without one.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTaskAppMap", Namespace = "kbaux")]
   public class SdtTWFTaskAppMap_RESTLInterface : GxGenericCollectionItem<SdtTWFTaskAppMap>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskAppMap_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTaskAppMap_RESTLInterface( SdtTWFTaskAppMap psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "uri", Order = 0 )]
      public string Uri
      {
         get {
            // Writes to uri are dropped, so a client-supplied value never reaches the mapping.
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFTaskAppMap sdt
      {
         get {
            return (SdtTWFTaskAppMap)Sdt;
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
            sdt = new SdtTWFTaskAppMap() ;
         }
      }
      #endregion
   }
}
