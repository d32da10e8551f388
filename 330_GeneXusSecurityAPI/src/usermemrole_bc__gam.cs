/*
 * Describes a data store named GAM that has no cursors, so it has no results to read and hands
 * parameter setting to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using GeneXus.Management;
using GeneXus.WebControls;
namespace GeneXus.Security.API
{
   public class usermemrole_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The returned array is always empty, matching the zero-length definitions.
         ICursor[] cursors = new ICursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public  override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Has an empty body, since no cursor produces rows.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // The explicit interface member only forwards to the base class.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
