/*
 * Records a successful authentication for one user. A single UPDATE on the USER row whose USERGUID
 * matches the given GUID resets the failed-attempt counter to 0, writes DateTime.MinValue into the
 * last-failed-attempt column and stores the supplied time as the last authentication date. The
 * procedure class binds the caller's values and runs the statement through a DataStoreProvider
 * built in initialize, while the helper class below holds the SQL and its parameter definitions.
 * After the update, the "User" entry of the smart cache is flagged as changed.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using Microsoft.Net.Http.Headers;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Security;
using GeneXus.Search;
using GxClasses.Web;
using System.Text.Json.Nodes;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Generate from 'gamupdateuserlastauthentication'
   /// </summary>
   public class gamupdateuserlastauthentication : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns a new context and loads its data stores, so IsMain
      /// is true and cleanup closes the connections when the run ends.
      /// </summary>
      public gamupdateuserlastauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves IsMain false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public gamupdateuserlastauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous run: it stores the GUID and timestamp, builds the provider in initialize, then
      /// ExecuteImpl drives ExecutePrivate.
      /// </summary>
      public void execute( string aP0_UserGUID ,
                           DateTime aP1_Now )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9Now = aP1_Now;
         initialize();
         ExecuteImpl();
      }

      /// <summary>
      /// Stores the same inputs and hands the run to SubmitImpl instead of executing it in line.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID ,
                                 DateTime aP1_Now )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9Now = aP1_Now;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Optimized UPDATE. */
         /* Using cursor P00AP2 */
         AV10UserLastFailedLoginAttempt = DateTime.MinValue;
         n1155UserLastFailedLoginAttempt = false;
         n1141UserFailedLoginAttempts = false;
         n739UserDateLastAuth = false;
         // The value array follows prmUpdate order: a null indicator and then the value for the
         // last-failed-attempt column, a null indicator and then the value for the last-auth date,
         // and last the GUID. Both indicators are false, so neither column is written as NULL. A
         // GUID with no matching row updates nothing.
         pr_default.execute(0, new Object[] {n1155UserLastFailedLoginAttempt, AV10UserLastFailedLoginAttempt, n739UserDateLastAuth, AV9Now, AV8UserGUID});
         pr_default.close(0);
         // Marks cached data for the User table as changed, so later cached reads do not return
         // the old values.
         pr_default.SmartCacheProvider.SetUpdated("User");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10UserLastFailedLoginAttempt = DateTime.MinValue;
         A1155UserLastFailedLoginAttempt = (DateTime)(DateTime.MinValue);
         A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
         // Cursor 0 of this provider is the P00AP2 statement. The empty nested array gives it no
         // result buffers, because an UPDATE returns no rows.
         pr_default = new DataStoreProvider(context, new gamupdateuserlastauthentication__default(),
            new Object[][] {
            new Object[] {
            }
         }
         );
      }

      private string AV8UserGUID ;
      private DateTime AV9Now ;
      private DateTime AV10UserLastFailedLoginAttempt ;
      private DateTime A1155UserLastFailedLoginAttempt ;
      private DateTime A739UserDateLastAuth ;
      private bool n1155UserLastFailedLoginAttempt ;
      private bool n1141UserFailedLoginAttempts ;
      private bool n739UserDateLastAuth ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmUpdate = new Object[] {
            new ParDef("?UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?AV8UserGUID",GXType.NChar,40,0)
            };
            // USERFAILEDLOGINATTEMPTS is set by a literal 0 in the SQL rather than by a bound
            // parameter.
            string cmdBufferUpdate = "UPDATE \"USER\" SET \"USERLASTFAILEDLOGINATTEMPT\"=?, \"USERFAILEDLOGINATTEMPTS\"=0, \"USERDATELASTAUTH\"=?  WHERE \"USERGUID\" = ?";
            def= new CursorDef[] {
                new CursorDef("P00AP2", cmdBufferUpdate, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmUpdate)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an UPDATE, which yields no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Makes the framework run these cursors against the "GAM" data store.
         return "GAM";
      }

   }

}
