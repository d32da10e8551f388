/*
 * Looks up one active catalog row whose alias equals the given name and, if one exists, loads that
 * catalog and reports true. execute copies the name into a field, initialize builds the data store
 * provider around two one-element result buffers, and executePrivate runs cursor P002M2 from
 * kbcataloggetkbbyname__default, reads the row, loads the catalog and calls cleanup. The out
 * parameters are read from fields after executePrivate returns, so initialize must run before
 * executePrivate. cleanup closes connections only for an instance built with its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class kbcataloggetkbbyname : GXProcedure
   {
      private string scmdbuf ;
      private bool AV10Boolean ;
      private bool A20KBCatalogActive ;
      private string AV9KBName ;
      private string A17KBCatalogKBAlias ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills from the current row: column 1 goes to this
      /// array and column 2 to the alias array, in the order given to the provider in initialize.
      /// </summary>
      private bool[] P002M2_A20KBCatalogActive ;
      private string[] P002M2_A17KBCatalogKBAlias ;
      private SdtKBCatalog aP1_GXS_KBCatalog ;
      private bool aP2_Boolean ;
      private SdtKBCatalog AV8GXS_KBCatalog ;

      /// <summary>
      /// Standalone use: the instance builds its own context and loads its data stores, and IsMain
      /// set to true makes cleanup close the connections afterwards.
      /// </summary>
      public kbcataloggetkbbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = this.context.GetDataStore("GXSVer2");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: the caller's context and its data stores are shared, and IsMain set to false
      /// leaves the connections open for the caller.
      /// </summary>
      public kbcataloggetkbbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The catalog comes back empty and the flag false when no active row has this alias.
      /// </summary>
      public void execute( string aP0_KBName ,
                           out SdtKBCatalog aP1_GXS_KBCatalog ,
                           out bool aP2_Boolean )
      {
         this.AV9KBName = aP0_KBName;
         this.AV8GXS_KBCatalog = new SdtKBCatalog(context) ;
         this.AV10Boolean = false ;
         initialize();
         executePrivate();
         aP1_GXS_KBCatalog=this.AV8GXS_KBCatalog;
         aP2_Boolean=this.AV10Boolean;
      }

      /// <summary>
      /// Returns the found flag and hands the catalog back through the out parameter; the flag also
      /// ends up in the aP2_Boolean field.
      /// </summary>
      public bool executeUdp( string aP0_KBName ,
                              out SdtKBCatalog aP1_GXS_KBCatalog )
      {
         execute(aP0_KBName, out aP1_GXS_KBCatalog, out aP2_Boolean);
         return AV10Boolean ;
      }

      /// <summary>
      /// Runs the lookup through Submit on a separate instance whose context takes its initial
      /// configuration from this one; that instance is initialized before it is submitted.
      /// </summary>
      public void executeSubmit( string aP0_KBName ,
                                 out SdtKBCatalog aP1_GXS_KBCatalog ,
                                 out bool aP2_Boolean )
      {
         kbcataloggetkbbyname objkbcataloggetkbbyname;
         objkbcataloggetkbbyname = new kbcataloggetkbbyname();
         objkbcataloggetkbbyname.AV9KBName = aP0_KBName;
         objkbcataloggetkbbyname.AV8GXS_KBCatalog = new SdtKBCatalog(context) ;
         objkbcataloggetkbbyname.AV10Boolean = false ;
         objkbcataloggetkbbyname.context.SetSubmitInitialConfig(context);
         objkbcataloggetkbbyname.initialize();
         Submit( executePrivateCatch,objkbcataloggetkbbyname);
         aP1_GXS_KBCatalog=this.AV8GXS_KBCatalog;
         aP2_Boolean=this.AV10Boolean;
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown
      /// unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((kbcataloggetkbbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10Boolean = false;
         /* Using cursor P002M2 */
         pr_default.execute(0, new Object[] {AV9KBName});
         // The body runs at most once: the query returns TOP 1 and the loop breaks after the first
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20KBCatalogActive = P002M2_A20KBCatalogActive[0];
            A17KBCatalogKBAlias = P002M2_A17KBCatalogKBAlias[0];
            // Loads the catalog by the alias read from the row, which equals the name passed in.
            AV8GXS_KBCatalog.Load(A17KBCatalogKBAlias);
            AV10Boolean = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cleanup, which may close the connection it uses.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8GXS_KBCatalog = new SdtKBCatalog(context);
         scmdbuf = "";
         P002M2_A20KBCatalogActive = new bool[] {false} ;
         P002M2_A17KBCatalogKBAlias = new string[] {""} ;
         A17KBCatalogKBAlias = "";
         // Entry 0 of the buffer table belongs to cursor 0, with the buffers listed in the same
         // order that getResults writes buf[0] and buf[1].
         pr_default = new DataStoreProvider(context, new kbcataloggetkbbyname__default(),
            new Object[][] {
                new Object[] {
               P002M2_A20KBCatalogActive, P002M2_A17KBCatalogKBAlias
               }
            }
         );
      }

   }

   public class kbcataloggetkbbyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so a single set of cursor definitions serves every instance; it is built on the
      /// first call to getCursors.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002M2;
            prmP002M2 = new Object[] {
            new ParDef("@AV9KBName",GXType.NVarChar,100,0)
            };
            // Matches the alias exactly, keeps only rows whose active flag is 1, reads WITH
            // (NOLOCK), and returns at most one row.
            def= new CursorDef[] {
                new CursorDef("P002M2", "SELECT TOP 1 [KBCatalogActive], [KBCatalogKBAlias] FROM [KBCatalog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV9KBName) AND ([KBCatalogActive] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      /// <summary>
      /// Only cursor 0 is handled; for any other cursor number the buffers are left untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
         }
      }

      public kbcataloggetkbbyname__default( )
      {
      }
   }

}
