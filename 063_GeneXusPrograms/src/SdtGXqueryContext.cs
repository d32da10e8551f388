using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The generated programs' name for the query context of a session (application path, knowledge base, version, metadata, repository and user): the query API's wrapper
   /// Jalnora.GXquery.SD.SdtGXqueryContext, seen from this namespace, so that collections typed by
   /// name ("SdtGXqueryContext" in "GeneXus.Programs") find it.
   /// </summary>
   public class SdtGXqueryContext : Jalnora.GXquery.SD.SdtGXqueryContext
   {
      public SdtGXqueryContext( )
      {
      }

      public SdtGXqueryContext( IGxContext context ) : base( context)
      {
      }

   }

}
