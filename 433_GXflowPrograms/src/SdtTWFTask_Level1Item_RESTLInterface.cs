/*
 * Wraps an SdtTWFTask_Level1Item as a data contract named TWFTask.Level1Item and declares no data
 * members of its own. The typed sdt property casts the base's Sdt. The OnDeserializing hook
 * creates a wrapped item when none exists.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTask.Level1Item", Namespace = "kbaux")]
   public class SdtTWFTask_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFTask_Level1Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTask_Level1Item_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTask_Level1Item_RESTLInterface( SdtTWFTask_Level1Item psdt ) : base(psdt)
      {
      }

      #region Json
      public SdtTWFTask_Level1Item sdt
      {
         get {
            return (SdtTWFTask_Level1Item)Sdt;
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
            sdt = new SdtTWFTask_Level1Item() ;
         }
      }
      #endregion
   }
}
