/*
 * Wraps an SdtTWFRolHier_Level1Item as a data contract named TWFRolHier.Level1Item and adds no
 * data members of its own. The typed sdt property casts the base's Sdt. The OnDeserializing hook
 * creates an empty wrapped item when none is present.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFRolHier.Level1Item", Namespace = "kbaux")]
   public class SdtTWFRolHier_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFRolHier_Level1Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFRolHier_Level1Item_RESTLInterface( ) : base()
      {
      }

      public SdtTWFRolHier_Level1Item_RESTLInterface( SdtTWFRolHier_Level1Item psdt ) : base(psdt)
      {
      }

      #region Json
      public SdtTWFRolHier_Level1Item sdt
      {
         get {
            return (SdtTWFRolHier_Level1Item)Sdt;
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
            sdt = new SdtTWFRolHier_Level1Item() ;
         }
      }
      #endregion
   }
}
