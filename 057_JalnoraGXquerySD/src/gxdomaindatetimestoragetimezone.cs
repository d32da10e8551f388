using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The time zones a metadata's date and time values can be stored in (the model property
   /// StorageTimeZone, which aupdatemetadataajax sets to the chosen value): their display names,
   /// as 728's TimeZoneConverter reads them back into zone codes. The properties window gives
   /// texts to Undefined, Greenwich Mean Time and Application server; the others keep their names.
   /// </summary>
   public class gxdomaindatetimestoragetimezone
   {
      static Hashtable domain ;

      static gxdomaindatetimestoragetimezone ()
      {
         domain = new Hashtable();
         domain["Undefined"] = "Undefined";
         domain["(GMT/UTC) Greenwich Mean Time"] = "(GMT/UTC) Greenwich Mean Time";
         domain["Application server"] = "Application server";
         domain["(+01:00) Central Europe Time"] = "(+01:00) Central Europe Time";
         domain["(+02:00) Eastern Europe Time"] = "(+02:00) Eastern Europe Time";
         domain["(+03:00) Moscow Time (Russia)"] = "(+03:00) Moscow Time (Russia)";
         domain["(+03:30) Israel/Iran/India Standard Time"] = "(+03:30) Israel/Iran/India Standard Time";
         domain["(+04:00) Gulf Standard Time"] = "(+04:00) Gulf Standard Time";
         domain["(+05:00) Pakistan Time"] = "(+05:00) Pakistan Time";
         domain["(+06:00) Bangladesh Time"] = "(+06:00) Bangladesh Time";
         domain["(+06:30) Myanmar Time"] = "(+06:30) Myanmar Time";
         domain["(+07:00) Java Time"] = "(+07:00) Java Time";
         domain["(+08:00) China Coast Time"] = "(+08:00) China Coast Time";
         domain["(+09:00) Japan Standard Time"] = "(+09:00) Japan Standard Time";
         domain["(+09:30) Australian Central Standard Time"] = "(+09:30) Australian Central Standard Time";
         domain["(+10:00) Guam Standard Time"] = "(+10:00) Guam Standard Time";
         domain["(+10:30) Guam Standard Time"] = "(+10:30) Guam Standard Time";
         domain["(+11:00) Lord Howe Standard Time (Australia)"] = "(+11:00) Lord Howe Standard Time (Australia)";
         domain["(+11:30) Newfoundland Time)"] = "(+11:30) Newfoundland Time)";
         domain["(+12:00) New Zealand Standard Time"] = "(+12:00) New Zealand Standard Time";
         domain["(-01:00) Azores Time"] = "(-01:00) Azores Time";
         domain["(-02:00) Greenland Eastern Standard Time"] = "(-02:00) Greenland Eastern Standard Time";
         domain["(-03:00) Eastern Brazil/Argentina Standard Time"] = "(-03:00) Eastern Brazil/Argentina Standard Time";
         domain["(-03:30) Newfoundland Time"] = "(-03:30) Newfoundland Time";
         domain["(-04:00) Atlantic Standard Time"] = "(-04:00) Atlantic Standard Time";
         domain["(-04:30) Venezuela Time"] = "(-04:30) Venezuela Time";
         domain["(-05:00) Eastern Standard/Colombia Time (USA)"] = "(-05:00) Eastern Standard/Colombia Time (USA)";
         domain["(-06:00) Central Standard/Mexico Time (USA)"] = "(-06:00) Central Standard/Mexico Time (USA)";
         domain["(-07:00) Mountain Standard Time (USA)"] = "(-07:00) Mountain Standard Time (USA)";
         domain["(-08:00) Pacific Standard Time (USA)"] = "(-08:00) Pacific Standard Time (USA)";
         domain["(-09:00) Alaska Standard Time (USA)"] = "(-09:00) Alaska Standard Time (USA)";
         domain["(-09:30) Marquesas Time"] = "(-09:30) Marquesas Time";
         domain["(-10:00) Hawaiian Standard Time (USA)"] = "(-10:00) Hawaiian Standard Time (USA)";
         domain["(-11:00) Samoa Standard Time"] = "(-11:00) Samoa Standard Time";
         domain["(-12:00) Internation Date Line West"] = "(-12:00) Internation Date Line West";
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
