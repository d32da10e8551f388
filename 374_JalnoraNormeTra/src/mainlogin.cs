/*
 * Declares three data-store helpers, one each for the GXSVER2, GAM and default stores, that the
 * data layer can bind to. None of them defines a cursor. getCursors returns an empty array,
 * getResults does nothing and setParameters defers to the base class, so binding one runs no
 * statement of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Http;
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Mail;
   using GeneXus.Http;
   using GeneXus.Security;
   using GeneXus.Web;
   using GeneXus.HttpHandlerFactory;
   using GeneXus.Reorg;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Services;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Web.Profile;
   using System.Web.UI.WebControls.WebParts;
   using System.Web.UI.HtmlControls;

   /// <summary>
   /// Helper for the store named GXSVER2; it carries no queries.
   /// </summary>
   public class mainlogin__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances of the class. It is filled lazily on the first getCursors call and
      /// stays an empty array after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Makes sure the static definitions exist, then returns a new empty cursor array, so callers
      /// get nothing to open.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      /// <summary>
      /// With no cursors defined there are no rows to read, so the result buffer is left untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GXSVER2";
      }

      public mainlogin__gxsver2( )
      {
      }

      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // Forwards to the base implementation unchanged, since no cursor here binds its own
         // parameters.
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Same empty shape as the GXSVER2 helper, but it reports the GAM store name.
   /// </summary>
   public class mainlogin__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public mainlogin__gam( )
      {
      }

      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Helper for the default store. Unlike the other two it does not override getDataStoreName, so
   /// its name comes from the base class.
   /// </summary>
   public class mainlogin__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public mainlogin__default( )
      {
      }

      /// <summary>
      /// Same pass-through as the other helpers, with no parameters of its own to bind.
      /// </summary>
      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
