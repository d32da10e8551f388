using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// How the user preference ShowObjectsBy shows catalog objects: by their name or by their
   /// description (the metadata converter stores the old "N" as Name, anything else as
   /// Description).
   /// </summary>
   public class gxdomainshowobjectsby
   {
      static Hashtable domain ;

      static gxdomainshowobjectsby ()
      {
         domain = new Hashtable();
         domain["Name"] = "Name";
         domain["Description"] = "Description";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }
}
