/*
 * Translates workflow action codes, the shorts 1 to 7, to names and back. The static constructor
 * fills domain, which turns a code into the name that getDescription translates and supplies the
 * sorted codes for getValues. getValue builds domainMap lazily under its type lock and uses it to
 * turn a name into its code.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Notifications;
namespace GXflow.Programs
{
   public class gxdomainworkflowactionperformed
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainworkflowactionperformed ()
      {
         // Keys are boxed as short, and Hashtable compares with Equals, so a boxed int 1 would not
         // match them. getDescription therefore takes a short.
         domain[(short)1] = "NEW" ;
         domain[(short)2] = "UPDATE" ;
         domain[(short)3] = "DELETE" ;
         domain[(short)4] = "READ" ;
         domain[(short)5] = "CHECK_IN" ;
         domain[(short)6] = "CHECK_OUT" ;
         domain[(short)7] = "UNDO_CHECK_OUT" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string sVal;
         sVal = (String)(domain[key]==null?"":(String)domain[key]) ;
         // Without a context the raw name is returned untranslated; for example, key 5 gives
         // "CHECK_IN". An unlisted code gives "".
         return (context!=null? context.GetMessage( sVal, ""):sVal) ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         // The boxed shorts sort numerically, so the collection runs 1 through 7.
         foreach ( short key in keys )
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["NEW"] = (short)1 ;
            domainMap["UPDATE"] = (short)2 ;
            domainMap["DELETE"] = (short)3 ;
            domainMap["READ"] = (short)4 ;
            domainMap["CHECK_IN"] = (short)5 ;
            domainMap["CHECK_OUT"] = (short)6 ;
            domainMap["UNDO_CHECK_OUT"] = (short)7 ;
         }
         // An unknown name yields null, and unboxing null to short throws. Only the seven names
         // listed above may be passed.
         return (short) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
