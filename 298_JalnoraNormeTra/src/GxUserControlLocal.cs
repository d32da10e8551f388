/*
 * Static lookup tables for two small enumerated domains, each usable in both directions. Inside
 * each class the static constructor fills `domain` from stored value to display description.
 * getDescription trims the value, looks it up and passes the description through
 * context.GetMessage, and getValues lists the stored values in sorted order. getValue goes the
 * other way, from a space-free name to the stored value, using a second table that is built on its
 * first call. The two tables are filled separately, so a value added to one must also be added to
 * the other by hand.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using System.Drawing;
   using System.Runtime.CompilerServices;
   using GeneXus.Procedure;
   public class gxdomainusercontrollocal
   {
      /// <summary>
      /// Keyed by stored value, e.g. "172" gives "Width"; only getDescription and getValues read
      /// it.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static gxdomainusercontrollocal()
      {
         domain["172"] = "Width" ;
         domain["23"] = "Height" ;
         domain["..\\UserControls"] = "Folder" ;
         domain["*.zip;"] = "Extensions" ;
         domain["Resources/AddNewUserControlLocalEnglish.png"] = "Button Image English" ;
         domain["Resources/UserControlsEsp.png"] = "Button Image Spanish" ;
         domain["Resources/UserControlFromFilePortuguese.png"] = "Button Image Portuguese" ;
         domain["Resources/InstallFromMarketplaceJpn.png"] = "Button Image Japanese" ;
         domain["UserControlsUploadFile"] = "Upload Procedure" ;
         domain["1"] = "Correct Http Response" ;
         domain["Upload Files"] = "Tooltip Text" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" and every key is trimmed, so " 23 " finds "Height"; an unknown
         // value yields an empty description, never null, before localization.
         string sKey = key == null ? "" : StringUtil.Trim( key) ;
         string value = (string)(domain[StringUtil.Trim( sKey)] == null ? "" : domain[StringUtil.Trim( sKey)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // The keys are sorted as text, not as numbers, so "172" comes before "23" in the result.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }
      private static Hashtable domainMap ;
      /// <summary>
      /// Synchronized on a static method locks on the type, so two first calls cannot both build
      /// domainMap. Names here have no spaces: "ButtonImageEnglish" returns the image path, but
      /// "Button Image English" returns null. A null key throws ArgumentNullException from
      /// Hashtable.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key)
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable() ;
            domainMap["Width"] = "172" ;
            domainMap["Height"] = "23" ;
            domainMap["Folder"] = "..\\UserControls" ;
            domainMap["Extensions"] = "*.zip;" ;
            domainMap["ButtonImageEnglish"] = "Resources/AddNewUserControlLocalEnglish.png" ;
            domainMap["ButtonImageSpanish"] = "Resources/UserControlsEsp.png" ;
            domainMap["ButtonImagePortuguese"] = "Resources/UserControlFromFilePortuguese.png" ;
            domainMap["ButtonImageJapanese"] = "Resources/InstallFromMarketplaceJpn.png" ;
            domainMap["UploadProcedure"] = "UserControlsUploadFile" ;
            domainMap["CorrectHttpResponse"] = "1" ;
            domainMap["TooltipText"] = "Upload Files" ;
         }
         return (string)domainMap[key];
      }

   }

   public class gxdomaingamconstant
   {
      /// <summary>
      /// Same pattern as above with a single entry: "!" is described as "Delimited", and
      /// getValue("Delimited") returns "!".
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static gxdomaingamconstant()
      {
         domain["!"] = "Delimited" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string sKey = key == null ? "" : StringUtil.Trim( key) ;
         string value = (string)(domain[StringUtil.Trim( sKey)] == null ? "" : domain[StringUtil.Trim( sKey)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }
      private static Hashtable domainMap ;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key)
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable() ;
            domainMap["Delimited"] = "!" ;
         }
         return (string)domainMap[key];
      }

   }

}
