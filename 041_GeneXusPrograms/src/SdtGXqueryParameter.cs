using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The generated programs' name for one query parameter (name, description, type, value and
   /// whether it takes a collection): the query API's Jalnora.GXquery.SD.SdtGXqueryParameter, seen
   /// from this namespace, as 063's SdtGXqueryError is, so that collections typed by name
   /// ("SdtGXqueryParameter" in "GeneXus.Programs") find it.
   /// </summary>
   public class SdtGXqueryParameter : Jalnora.GXquery.SD.SdtGXqueryParameter
   {
      public SdtGXqueryParameter( )
      {
      }

      public SdtGXqueryParameter( IGxContext context ) : base( context)
      {
      }

   }

}
