using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The generated programs' name for one error entry (a code and its message): the query API's wrapper
   /// Jalnora.GXquery.SD.SdtGXqueryError, seen from this namespace, so that collections typed by
   /// name ("SdtGXqueryError" in "GeneXus.Programs") find it.
   /// </summary>
   public class SdtGXqueryError : Jalnora.GXquery.SD.SdtGXqueryError
   {
      public SdtGXqueryError( )
      {
      }

      public SdtGXqueryError( IGxContext context ) : base( context)
      {
      }

   }

}
