/*
 * Migrates repository data to GAM 3.0.3. For each repository row it generates a new version and
 * upgrade pair and derives a repository key from them. It re-encrypts the password of every
 * connection of that repository with the new key and the credentials from the RepositoryCreate
 * object. If a repository has no connection and its GUID matches the object's GUID, it creates
 * one. It then writes the new version back to the repository row and commits. Finally it inserts a
 * GAMVersion system parameter if cursor 4 finds no row. All database work goes through numbered
 * cursors of pr_default, whose result buffers are wired up in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System.Threading;
using System.EnterpriseServices;
namespace GeneXus.Security.API
{
   public class gammigra302to303 : GXProcedure
   {
      public gammigra302to303( )
      {
         this.DisconnectAtCleanup = true;
         context = new GxContext();
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");

         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public gammigra302to303( IGxContext context )
      {
         this.DisconnectAtCleanup = true;
         // The caller's context is cloned, so DisconnectAtCleanup and ExitApp in cleanup act on
         // this procedure's own copy.
         context = context.UtlClone();
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;

      public void release( )
      {
      }

      /// <summary>
      /// The SDT is stored in a field for executePrivate and copied back afterwards, so the caller
      /// receives the same reference after the run.
      /// </summary>
      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         executePrivate();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs execute with the class's own aP0_RepositoryCreate field and returns the resulting
      /// AV14RepositoryCreate.
      /// </summary>
      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         gammigra302to303 job = new gammigra302to303() ;
         job.AV14RepositoryCreate = aP0_RepositoryCreate;
         job.context.SetSubmitInitialConfig(context);
         job.initialize();
         // The job has a fresh context seeded from this one by SetSubmitInitialConfig and is
         // initialized before it is queued, so executePrivate runs on a pool thread with its
         // cursors already set up.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),job);
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs on a thread-pool thread; the exception is logged to the event log before being
      /// rethrown, because nothing else on that thread reports it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra302to303)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.2 to 3.0.3", ""));
         /* Using cursor P00992 */
         pr_default.execute(0);
         // Cursor 0 walks the repository rows, and each readNext refills the one-element P00992
         // buffers until the status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00992_A1RepId[0] ;
            A288RepCanRegUser = P00992_A288RepCanRegUser[0] ;
            A200RepVer = P00992_A200RepVer[0] ;
            A201RepUpg = P00992_A201RepUpg[0] ;
            A285RepGUID = P00992_A285RepGUID[0] ;
            // The repository key depends on the freshly generated version and upgrade values, so
            // it is computed before those values are written back by cursor 3.
            new gamgeneraterepositoryversion(context ).execute( out  AV16Ver, out  AV15Upg) ;
            A200RepVer = AV16Ver;
            A201RepUpg = AV15Upg;
            new gamreturnrepositorykey(context ).execute( "",  AV16Ver, "",  AV15Upg, out  AV13RepKey) ;
            // This flag stays 0 only when cursor 1 returns no connection row for the current
            // repository, which is what triggers the creation branch below.
            AV22GXLvl10 = 0;
            /* Using cursor P00993 */
            pr_default.execute(1, new Object[] {A1RepId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A307RepConUser = P00993_A307RepConUser[0] ;
               A290RepConPwd = P00993_A290RepConPwd[0] ;
               A261RepConName = P00993_A261RepConName[0] ;
               AV22GXLvl10 = 1;
               // Every connection of the repository gets the user name from RepositoryCreate and
               // its trimmed password encrypted with the new repository key; cursor 2 then writes
               // these values keyed by repository id and connection name.
               AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
               AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
               A307RepConUser = AV14RepositoryCreate.gxTpr_Connectionusername;
               A290RepConPwd = AV8ConPwd;
               context.Gx_err = 0;
               /* Using cursor P00994 */
               pr_default.execute(2, new Object[] {A307RepConUser, A290RepConPwd, A1RepId, A261RepConName});
               // A status of 1 from the update cursor is treated as a failed write and sets
               // Gx_err, which the branch below checks.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
               }
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnection") ;
               // On a failed update the no-update message goes into Gx_emsg and the encrypted
               // password is recomputed; the loop then moves on to the next connection without
               // running cursor 2 again.
               if ( context.Gx_err == 1 )
               {
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
                  AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
                  A290RepConPwd = AV8ConPwd;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV22GXLvl10 == 0 )
            {
               // A connection is created only for a repository whose GUID equals the requested
               // GUID; other repositories without connections are left unchanged.
               if ( StringUtil.StrCmp(A285RepGUID, AV14RepositoryCreate.gxTpr_Guid) == 0 )
               {
                  AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
                  AV18RepositoryConnectionBC.gxTpr_Repid = A1RepId;
                  AV18RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryCreate.gxTpr_Connectionusername;
                  // The new connection stores the application's encryption key as its own key,
                  // while its password is encrypted with the derived repository key.
                  AV18RepositoryConnectionBC.gxTpr_Repconkey = Crypto.GetEncryptionKey( );
                  AV18RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryCreate.gxTpr_Connectionuserpassword, AV13RepKey);
                  AV18RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryCreate.gxTpr_Name;
                  AV18RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
                  AV18RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
                  AV18RepositoryConnectionBC.Save();
               }
            }
            /* Using cursor P00995 */
            pr_default.execute(3, new Object[] {A200RepVer, A201RepUpg, A1RepId});
            // Cursor 3 runs just before this line and stores the new version and upgrade values on
            // the current repository row; the cache for Repository is then marked as changed.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Repository") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits the repository and connection changes before the system-parameter step, so a
         // failure there cannot undo them.
         context.CommitDataStores( "gammigra302to303",pr_default);
         if ( AV9IsOk )
         {
            AV23GXLvl40 = 0;
            /* Using cursor P00996 */
            pr_default.execute(4);
            // Only the presence of a row matters: one row from cursor 4 sets the flag, and no row
            // leads to the GAMVersion insert below.
            if ( (pr_default.getStatus(4) != 101) )
            {
               AV23GXLvl40 = 1;
            }
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
            if ( AV23GXLvl40 == 0 )
            {
               A36SysParId = "GAMVersion";
               A37SysParVal = "3.0.3";
               /* Using cursor P00997 */
               pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
               // A status of 1 from the insert cursor is reported as the no-update message; any
               // other status clears the error code and message.
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         context.CommitDataStores( "gammigra302to303",pr_default);
         cleanup();
      }

      /// <summary>
      /// cleanup commits the data stores once more, even after executePrivate has already committed
      /// twice, and closes connections only for a self-created context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "gammigra302to303",pr_default);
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
         scmdbuf = "";
         P00992_A1RepId = new int[1] ;
         P00992_A288RepCanRegUser = new bool[] {false} ;
         P00992_A200RepVer = new String[] {""} ;
         P00992_A201RepUpg = new String[] {""} ;
         P00992_A285RepGUID = new String[] {""} ;
         A200RepVer = "";
         A201RepUpg = "";
         A285RepGUID = "";
         AV16Ver = "";
         AV15Upg = "";
         AV13RepKey = "";
         P00993_A1RepId = new int[1] ;
         P00993_A307RepConUser = new String[] {""} ;
         P00993_A290RepConPwd = new String[] {""} ;
         P00993_A261RepConName = new String[] {""} ;
         A307RepConUser = "";
         A290RepConPwd = "";
         A261RepConName = "";
         AV11RepConPwd = "";
         AV8ConPwd = "";
         Gx_emsg = "";
         AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
         A36SysParId = "";
         A37SysParVal = "";
         pr_gam = new DataStoreProvider(context, new gammigra302to303__gam(),
            new Object[][] {
            }
         );
         // Each inner array is the result buffer set for the cursor at the same index, so the
         // order must match the cursor order in the helper; cursors 2 to 5 only write and need no
         // buffers.
         pr_default = new DataStoreProvider(context, new gammigra302to303__default(),
            new Object[][] {
                new Object[] {
               P00992_A1RepId, P00992_A288RepCanRegUser, P00992_A200RepVer, P00992_A201RepUpg, P00992_A285RepGUID
               }
               , new Object[] {
               P00993_A1RepId, P00993_A307RepConUser, P00993_A290RepConPwd, P00993_A261RepConName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV22GXLvl10 ;
      private short AV23GXLvl40 ;
      private int A1RepId ;
      private int GX_INS6 ;
      private String scmdbuf ;
      private String A200RepVer ;
      private String A201RepUpg ;
      private String A285RepGUID ;
      private String AV16Ver ;
      private String AV15Upg ;
      private String AV13RepKey ;
      private String A307RepConUser ;
      private String A290RepConPwd ;
      private String A261RepConName ;
      private String AV11RepConPwd ;
      private String AV8ConPwd ;
      private String Gx_emsg ;
      private String A36SysParId ;
      private String A37SysParVal ;
      private bool AV9IsOk ;
      private bool A288RepCanRegUser ;
      private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      private IDataStoreProvider pr_default ;
      private int[] P00992_A1RepId ;
      private bool[] P00992_A288RepCanRegUser ;
      private String[] P00992_A200RepVer ;
      private String[] P00992_A201RepUpg ;
      private String[] P00992_A285RepGUID ;
      private int[] P00993_A1RepId ;
      private String[] P00993_A307RepConUser ;
      private String[] P00993_A290RepConPwd ;
      private String[] P00993_A261RepConName ;
      private IDataStoreProvider pr_gam ;
      private SdtRepositoryCreateSDT AV14RepositoryCreate ;
      private SdtRepositoryConnection AV18RepositoryConnectionBC ;
   }

   /// <summary>
   /// Data-store helper for the GAM store; it defines no cursors, so pr_gam is set up but runs no
   /// statements.
   /// </summary>
   public class gammigra302to303__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// The static definition array is built once, on the first getCursors call, and then shared
      /// by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name selects the GAM data store for the provider that uses this helper.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface member that forwards parameter setting unchanged to the base helper.
      /// </summary>
      void  IDataStoreHelper.setParameters(int a, IFieldSetter b, object[] c) { base.setParameters(a, b, c); }
   }

}
