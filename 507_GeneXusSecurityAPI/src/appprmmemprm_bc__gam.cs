/*
 * Provides an empty cursor set for the GAM data store. cursorDefinitions sets def to a zero-length
 * array once, getCursors returns no cursors, and getResults has nothing to copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Security;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class appprmmemprm_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
		private static CursorDef[] def ;

      /// <summary>
      /// Builds def first, but what it returns is a fresh empty array rather than def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// No cursors exist, so no case needs to fill buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
