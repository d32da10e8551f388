/*
 * Wraps an SdtTWFCategories_Level1 as a data contract named TWFCategories.Level1 and declares no
 * data members of its own. The typed sdt property casts the base's Sdt. checkSdt runs before
 * deserialization fills any members and creates a wrapped instance when none exists.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFCategories.Level1", Namespace = "kbaux")]
   public class SdtTWFCategories_Level1_RESTLInterface : GxGenericCollectionItem<SdtTWFCategories_Level1>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFCategories_Level1_RESTLInterface( ) : base()
      {
      }

      public SdtTWFCategories_Level1_RESTLInterface( SdtTWFCategories_Level1 psdt ) : base(psdt)
      {
      }

      #region Json
      public SdtTWFCategories_Level1 sdt
      {
         get {
            return (SdtTWFCategories_Level1)Sdt;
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
            sdt = new SdtTWFCategories_Level1() ;
         }
      }
      #endregion
   }
}
