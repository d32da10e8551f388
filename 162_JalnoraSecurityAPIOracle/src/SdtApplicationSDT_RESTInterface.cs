// Written from its callers (SdtRepositoryCreateSDT_RESTInterface.gxTpr_Application in
// SdtRepositoryCreateSDT.cs: it wraps the record and reads back its sdt), in the style of the REST
// views beside it (SdtDescriptionSDT_RESTInterface).
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.Security.API {
/// <summary>
/// REST view of an application record; it gives the wrapped record back through sdt.
/// </summary>
[DataContract(Name = "ApplicationSDT", Namespace = "jalnora.security")]
public class SdtApplicationSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtApplicationSDT_RESTInterface( ) : base()
   {
   }

   public SdtApplicationSDT_RESTInterface( SdtApplicationSDT psdt ) : base(psdt)
   {
   }

   public SdtApplicationSDT sdt
   {
      get {
         return (SdtApplicationSDT)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before members are assigned, because no constructor runs during data-contract
   /// deserialization.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtApplicationSDT() ;
      }
   }
}
}
