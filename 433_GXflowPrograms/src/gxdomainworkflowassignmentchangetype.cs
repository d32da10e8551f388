/*
 * Maps the short values 1 to 8 to message codes such as FROM_USER_TO_ROLE. getDescription looks up
 * a short key without trimming and resolves its code through the context. getValues returns the
 * keys as shorts in ascending numeric order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainworkflowassignmentchangetype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainworkflowassignmentchangetype ()
      {
         // The short casts make the stored keys match getDescription's short parameter. A boxed
         // short never equals a boxed int, so keys stored as int would make every lookup return
         // null.
         domain[(short)1] = "FROM_USER_TO_USER";
         domain[(short)2] = "FROM_USER_TO_ROLE";
         domain[(short)3] = "FROM_USER_TO_NA";
         domain[(short)4] = "FROM_ROLE_TO_USER";
         domain[(short)5] = "FROM_ROLE_TO_ROLE";
         domain[(short)6] = "FROM_ROLE_TO_NA";
         domain[(short)7] = "FROM_NA_TO_USER";
         domain[(short)8] = "FROM_NA_TO_ROLE";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value ;
         // A value outside 1 to 8, such as 0 or 9, has no entry and leaves value null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         // Boxed shorts sort numerically, 1 through 8, and each is unboxed back to short as it is
         // added.
         foreach( short key in auxArray )
         {
            value.Add(key);
         }
         return (GeneXus.Utils.GxSimpleCollection)(value) ;
      }

   }

}
