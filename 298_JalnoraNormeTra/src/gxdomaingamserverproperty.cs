/*
 * Holds seven server property keys, each with its display text. getDescription maps a key such as
 * serverMaxKB to localized text, and getValues lists the keys sorted. getValue goes the other way,
 * from the display text with spaces removed back to the key.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// gxdomaingamserverproperty
	/// </summary>
	public class gxdomaingamserverproperty
   {
      static private Hashtable domain  = new Hashtable();
	  static gxdomaingamserverproperty()
	  {
		domain["serverRssEnabled"] = "RSSEnabled";
		domain["serverStartDate"] = "Start Date";
		domain["serverExpirationDate"] = "Expiration Date";
		domain["serverMaxKB"] = "Maximum KBs";
		domain["serverMaxUsers"] = "Maximum Users";
		domain["serverPassword"] = "Password";
		domain["serverReadOnly"] = "Read Only";
	  }

      public static String getDescription( IGxContext context ,
                                              String key )
		{
		   String gxVarS1 ;
		   gxVarS1 = (key==null)?"":StringUtil.Trim( key) ;
		   // Trimming " serverMaxKB " gives "Maximum KBs", which is then passed to GetMessage. A
		   // null or unknown key gives an empty string.
		   String gxTv_SdtGAMParameterValue_GAMParameterName_Domain_domain = (String)(domain[gxVarS1]==null?"":domain[gxVarS1]);
		   return context.GetMessage( gxTv_SdtGAMParameterValue_GAMParameterName_Domain_domain, "") ;
		}

      public static GxSimpleCollection<String> getValues( )
		{
		   GxSimpleCollection<String> gxVarC1 = new GxSimpleCollection<String>() ;
		   ArrayList gxVars1 = new ArrayList(domain.Keys);
		   // Sorting puts serverExpirationDate first and serverStartDate last.
		   gxVars1.Sort();
		   foreach (String gxCurKey in gxVars1) 
		   {
		      gxVarC1.Add(gxCurKey);
		   }
		   return gxVarC1 ;
		}

      private static Hashtable domainMap ;
      /// <summary>
      /// Built once under the type lock. For example, getValue("MaximumKBs") returns "serverMaxKB",
      /// while the spaced form "Maximum KBs" returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
		{
		   if ( domainMap == null )
		   {
		      domainMap = new Hashtable();
		      domainMap["RSSEnabled"] = "serverRssEnabled" ;
		      domainMap["StartDate"] = "serverStartDate" ;
		      domainMap["ExpirationDate"] = "serverExpirationDate" ;
		      domainMap["MaximumKBs"] = "serverMaxKB" ;
		      domainMap["MaximumUsers"] = "serverMaxUsers" ;
		      domainMap["Password"] = "serverPassword" ;
		      domainMap["ReadOnly"] = "serverReadOnly" ;
		   }
		   return (String)domainMap[key] ;
		}

   }

}
