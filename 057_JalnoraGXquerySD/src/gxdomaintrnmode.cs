/*
 * Maps the three-letter codes INS, UPD, DLT and DSP to the words Insert, Update, Delete and
 * Display; getDescription trims a code and passes its word to context.GetMessage, and getValues
 * lists the codes sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomaintrnmode
   {
      static Hashtable domain ;

      static gxdomaintrnmode ()
      {
         domain = new Hashtable();
         domain["INS"] = "Insert";
         domain["UPD"] = "Update";
         domain["DLT"] = "Delete";
         domain["DSP"] = "Display";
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
         // Sorted keys are DLT, DSP, INS, UPD; getValues returns these codes rather than the
         // words.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
