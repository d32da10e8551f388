/*
 * Wraps a dynamic task application mapping as a TWFTaskDynAppMap data contract whose only own
 * member is an always-empty uri. The typed sdt property casts the base's Sdt. checkSdt supplies a
 * wrapped mapping when deserialization starts without one.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTaskDynAppMap", Namespace = "kbaux")]
   public class SdtTWFTaskDynAppMap_RESTLInterface : GxGenericCollectionItem<SdtTWFTaskDynAppMap>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskDynAppMap_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTaskDynAppMap_RESTLInterface( SdtTWFTaskDynAppMap psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "uri", Order = 0 )]
      public string Uri
      {
         get {
            // Incoming uri values are discarded by the empty setter.
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFTaskDynAppMap sdt
      {
         get {
            return (SdtTWFTaskDynAppMap)Sdt;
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
            sdt = new SdtTWFTaskDynAppMap() ;
         }
      }
      #endregion
   }
}
