using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The languages of the query server's user interface, as the properties window localizes
   /// them (languagecomboitems lists all but German).
   /// </summary>
   public class gxdomaingxquerylanguages
   {
      static Hashtable domain ;

      static gxdomaingxquerylanguages ()
      {
         domain = new Hashtable();
         domain["English"] = "English";
         domain["Spanish"] = "Spanish";
         domain["Portuguese"] = "Portuguese";
         domain["Italian"] = "Italian";
         domain["Japanese"] = "Japanese";
         domain["TraditionalChinese"] = "TraditionalChinese";
         domain["SimplifiedChinese"] = "SimplifiedChinese";
         domain["German"] = "German";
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
