/*
 * Supplies the helper for the data store named "GAM" with no cursors at all. getCursors sets up a
 * static, zero-length definition array once and then returns an empty cursor array. getResults
 * reads nothing, and parameter setting is handed to the base helper.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Apis;
using GeneXus.Metadata;
namespace GeneXus.Security.API {
   public class appmenu_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions first, but still returns a new zero-length array on every call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // def is static, so the empty array is created once and shared by every instance.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      private static CursorDef[] def;
      /// <summary>
      /// With no cursors defined there are no result columns to copy into buf, so the body is
      /// empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
      {
         // Explicit interface implementation that only forwards to the base class.
         base.setParameters(cursor, rslt, parms);
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
