using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The generated programs' name for one metadata of the query API: the query API's wrapper
   /// Jalnora.GXquery.SD.SdtGXqueryMetadata, seen from this namespace, so that collections typed by
   /// name ("SdtGXqueryMetadata" in "GeneXus.Programs") find it.
   /// </summary>
   public class SdtGXqueryMetadata : Jalnora.GXquery.SD.SdtGXqueryMetadata
   {
      public SdtGXqueryMetadata( )
      {
      }

      public SdtGXqueryMetadata( IGxContext context ) : base( context)
      {
      }

   }

}
