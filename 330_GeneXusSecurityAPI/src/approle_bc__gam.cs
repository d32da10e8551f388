/*
 * Supplies a data-store helper for the store named "GAM" that defines no cursors, so getCursors
 * returns an empty array, getResults reads nothing and parameter setting goes to the base helper.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System;
namespace GeneXus.Security.API
{
	public class approle_bc__gam :GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[0];
         return cursors ;
      }

      /// <summary>
      /// Static, so it is shared by all instances; it is created on the first getCursors call and
      /// stays an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// The body is empty because there are no cursors, so nothing is copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM" ;
      }
      /// <summary>
      /// This is an explicit interface implementation, reachable only through an IDataStoreHelper
      /// reference, and it forwards its arguments unchanged to the base class.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor , IFieldSetter rslt , Object [] parms )
      {
         base.setParameters( cursor, rslt, parms) ;
      }
	}

}
