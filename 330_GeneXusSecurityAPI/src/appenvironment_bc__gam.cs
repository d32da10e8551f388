/*
 * Acts as a data-store helper for the store named "GAM" that defines no cursors: getCursors lazily
 * creates the shared empty definition array and returns an empty cursor array, getResults reads
 * nothing, and parameter binding goes to the base class.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.GenericRest;
using GeneXus.Http.HttpSoapService_Axis;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Xml.XPath;
namespace GeneXus.Security.API
{
   public class appenvironment_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; filled on the first getCursors call and always empty,
      /// so no cursor index has a definition.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         // Each call returns a new zero-length array.
         GeneXus.Data.NTier.ICursor[] o = new GeneXus.Data.NTier.ADO.Cursor[0];
         return o ;
      }

      private void cursorDefinitions( )
      {
         if (def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// No cursors exist, so nothing is copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public  override  string getDataStoreName( )
      {
         return "GAM";
      }

      public appenvironment_bc__gam( )  : base()
      {
      }

      /// <summary>
      /// Explicit interface implementation, so it can only be called through an IDataStoreHelper
      /// reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter rslt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, rslt, parms );
      }

   }
}
