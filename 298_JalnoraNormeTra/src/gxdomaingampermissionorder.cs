/*
 * Holds the three permission keys FullControl, Commit and Update, each with its display text.
 * getDescription turns a key into localized text, getValues lists the keys sorted, and getValue
 * returns a key unchanged if a separate table knows it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// gxdomaingampermissionorder
	/// </summary>
	public class gxdomaingampermissionorder
   {
      static private Hashtable domain  = new Hashtable();
	  static gxdomaingampermissionorder()
	  {
		domain["FullControl"] = "Full Control";
		domain["Commit"] = "Commit";
		domain["Update"] = "Update";
	  }

      public static String getDescription( IGxContext context ,
                                              String key )
		{
		   String gxVarS1 ;
		   // Trims first, so " FullControl " finds "Full Control". A null or unknown key passes an
		   // empty string to GetMessage.
		   gxVarS1 = (key==null)?"":StringUtil.Trim( key) ;
		   String gxTv_SdtGAMParameterValue_GAMParameterName_Domain_domain = (String)(domain[gxVarS1]==null?"":domain[gxVarS1]);
		   return context.GetMessage( gxTv_SdtGAMParameterValue_GAMParameterName_Domain_domain, "") ;
		}

      public static GxSimpleCollection<String> getValues( )
		{
		   GxSimpleCollection<String> gxVarC2 = new GxSimpleCollection<String>() ;
		   ArrayList gxVars2 = new ArrayList(domain.Keys);
		   gxVars2.Sort();
		   foreach (String gxCurKey in gxVars2) 
		   {
		      gxVarC2.Add(gxCurKey);
		   }
		   return gxVarC2 ;
		}

      private static Hashtable domainMap ;
      /// <summary>
      /// Synchronized, so the lazy table is built by one caller only. The key is not trimmed: an
      /// unknown key returns null, and a null key makes Hashtable throw ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
		{
		   if ( domainMap == null )
		   {
		      domainMap = new Hashtable();
		      domainMap["FullControl"] = "FullControl" ;
		      domainMap["Commit"] = "Commit" ;
		      domainMap["Update"] = "Update" ;
		   }
		   return (String)domainMap[key] ;
		}

   }

}
