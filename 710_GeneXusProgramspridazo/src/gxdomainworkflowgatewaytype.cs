/*
 * Maps the one-letter gateway codes E, I, P and C to the names EXCLUSIVE, INCLUSIVE, PARALLEL and
 * COMPLEX, and maps the names back to the codes. getDescription trims its key and returns "" for a
 * null or unknown key, so getDescription(ctx, " P ") gives "PARALLEL". getValues returns the codes
 * sorted, giving C, E, I, P. getValue builds the reverse table on first use and does no trimming.
 * An unknown name such as "parallel" returns null, because the lookup is case-sensitive.
 */
namespace GeneXus.Programs.pridazo {
   public class gxdomainworkflowgatewaytype
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
      private static System.Collections.Hashtable domainMap;
      static gxdomainworkflowgatewaytype ()
      {
         domain[(object)("E")] = "EXCLUSIVE" ;
         domain[(object)("I")] = "INCLUSIVE" ;
         domain[(object)("P")] = "PARALLEL" ;
         domain[(object)("C")] = "COMPLEX" ;
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                                          string key )
      {
         string value;
         value = (key==null)?"":GeneXus.Utils.StringUtil.Trim( key);
         return (string)(domain[(object)(value)]==null?"":(domain[(object)(value)])) ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>() ;
         System.Collections.ArrayList sortedKeys = new System.Collections.ArrayList(domain.Keys);
         sortedKeys.Sort();
         foreach(string key in sortedKeys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// For a static method, Synchronized locks on the type. Concurrent first calls therefore
      /// cannot see a table that is only partly filled.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[(object)("EXCLUSIVE")] = "E" ;
            domainMap[(object)("INCLUSIVE")] = "I" ;
            domainMap[(object)("PARALLEL")] = "P" ;
            domainMap[(object)("COMPLEX")] = "C" ;
         }
         return (string)(domainMap[(object)(key)]) ;
      }

   }

}
