using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   public class gamupdateuserlastauthentication : GXProcedure
   {
      public gamupdateuserlastauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
			context.SetDefaultTheme("Modern");
      }

      public gamupdateuserlastauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           DateTime aP1_Now )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9Now = aP1_Now;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 DateTime aP1_Now )
      {
         gamupdateuserlastauthentication objgamupdateuserlastauthentication;
         objgamupdateuserlastauthentication = new gamupdateuserlastauthentication();
         objgamupdateuserlastauthentication.AV8UserGUID = aP0_UserGUID;
         objgamupdateuserlastauthentication.AV9Now = aP1_Now;
         objgamupdateuserlastauthentication.context.SetSubmitInitialConfig(context);
         objgamupdateuserlastauthentication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamupdateuserlastauthentication);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamupdateuserlastauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00AP2 */
         pr_default.execute(0, new Object[] {n739UserDateLastAuth, AV9Now, AV8UserGUID});
         pr_default.close(0);
         // Marks the User table as changed so cached query results for it are not served stale
         // after this update.
         dsDefault.SmartCacheProvider.SetUpdated("User") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A739UserDateLastAuth = (DateTime)(DateTime.MinValue) ;
         pr_default = new DataStoreProvider(context, new gamupdateuserlastauthentication__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UserGUID ;
      private DateTime AV9Now ;
      private DateTime A739UserDateLastAuth ;
      private bool n739UserDateLastAuth ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }
#if GAMUPDATEUSERLASTAUTHENTICATION_REPEATS // gamupdateuserlastauthentication__default is built from 182_GeneXus/src/Jalnora/Security/API/gamupdateuserlastauthentication__default.cs
   public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void  cursorDefinitions( )
      {
         // The definitions are static and built once on first use, then shared by every instance.
         if ( def == null )
         {
            Object[] prmP00AP2;
            prmP00AP2 = new Object[] {
            new Object[] {"@UserDateLastAuth",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV8UserGUID",SqlDbType.NChar,40,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00AP2", "UPDATE gam.[User] SET [UserDateLastAuth]=@UserDateLastAuth  WHERE [UserGUID] = @AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AP2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameter order must match the array passed to execute: [0] null flag, [1]
                  // date, [2] GUID.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (String)parms[2]);
                  return;
      }
   }

   public string getDataStoreName( )
   {
     return "GAM";
   }

  }
#endif

}
