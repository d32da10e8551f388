/*
 * Counts the sessions of the current repository that are still active. executePrivate first
 * resolves the repository through gamgetrepositoryconnection. It then runs cursor P00F12, defined
 * in repositorygetactivesessioncount__default, against the GAM data store to read each session row
 * of that repository whose end date is empty. Each row is copied from the one-slot buffers that
 * getResults fills into the A-prefixed fields, and a rule chosen by session type decides whether
 * the row adds one to the count. initialize must run before executePrivate because it creates
 * those buffers and the DataStoreProvider the cursor uses.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class repositorygetactivesessioncount : GXProcedure
   {
      private short A259SesType ;
      private short A275SesTimeOut ;
      /// <summary>
      /// Running count of active sessions, handed back through the first out parameter of execute
      /// and executeUdp.
      /// </summary>
      private int AV14QSesAct ;
      private int A1RepId ;
      private int AV15Timeout ;
      private string scmdbuf ;
      private string A276SesToken ;
      /// <summary>
      /// Read once per run, so every session row is compared against the same instant.
      /// </summary>
      private DateTime AV13Now ;
      private DateTime A94SesEndDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A892SesAppTokenExp ;
      private DateTime AV12LastAccessTime ;
      private bool n892SesAppTokenExp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults overwrites for each row; their order must match the
      /// buf indices in getResults and the array passed to DataStoreProvider in initialize.
      /// </summary>
      private DateTime[] P00F12_A94SesEndDate ;
      private int[] P00F12_A1RepId ;
      private DateTime[] P00F12_A87SesLastAcc ;
      private short[] P00F12_A259SesType ;
      private short[] P00F12_A275SesTimeOut ;
      private DateTime[] P00F12_A892SesAppTokenExp ;
      private bool[] P00F12_n892SesAppTokenExp ;
      private string[] P00F12_A276SesToken ;
      private int aP0_QSesAct ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      /// <summary>
      /// Standalone constructor: it creates its own context and data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public repositorygetactivesessioncount( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public repositorygetactivesessioncount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it resets the outputs, builds the buffers through initialize,
      /// runs the count and copies the count and errors to the out parameters.
      /// </summary>
      public void execute( out int aP0_QSesAct ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV14QSesAct = 0 ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_QSesAct=this.AV14QSesAct;
         aP1_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out int aP0_QSesAct )
      {
         this.AV14QSesAct = 0 ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_QSesAct=this.AV14QSesAct;
         aP1_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the count on a thread-pool thread using a fresh instance that takes this context's
      /// submit configuration; the call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( out int aP0_QSesAct ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         repositorygetactivesessioncount objrepositorygetactivesessioncount;
         objrepositorygetactivesessioncount = new repositorygetactivesessioncount();
         objrepositorygetactivesessioncount.AV14QSesAct = 0 ;
         objrepositorygetactivesessioncount.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositorygetactivesessioncount.context.SetSubmitInitialConfig(context);
         objrepositorygetactivesessioncount.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrepositorygetactivesessioncount);
         aP0_QSesAct=this.AV14QSesAct;
         aP1_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
             ((repositorygetactivesessioncount)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
             throw;
         }
      }

      private void executePrivate( )
      {
         AV14QSesAct = 0 ;
         // Fills AV9CacheRepository, whose Id selects the sessions to scan, and replaces
         // AV11Errors with the collection this call returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // On any error the count stays 0 and the cursor is never opened.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV13Now = DateTimeUtil.Now( context) ;
         /* Using cursor P00F12 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
         // Reads rows until the cursor reports status 101, which ends the loop after the last row;
         // readNext at the bottom of the loop advances the cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A94SesEndDate = P00F12_A94SesEndDate[0] ;
            A1RepId = P00F12_A1RepId[0] ;
            A87SesLastAcc = P00F12_A87SesLastAcc[0] ;
            A259SesType = P00F12_A259SesType[0] ;
            A275SesTimeOut = P00F12_A275SesTimeOut[0] ;
            A892SesAppTokenExp = P00F12_A892SesAppTokenExp[0] ;
            n892SesAppTokenExp = P00F12_n892SesAppTokenExp[0] ;
            A276SesToken = P00F12_A276SesToken[0] ;
            AV12LastAccessTime = A87SesLastAcc;
            // Type 1 sessions expire after SesTimeOut minutes without access, and a timeout of 0
            // means they never expire, so they always count.
            if ( A259SesType == 1 )
            {
               AV15Timeout = A275SesTimeOut;
               if ( AV15Timeout == 0 )
               {
                  AV14QSesAct = (int)(AV14QSesAct+1);
               }
               else
               {
                  // TAdd adds seconds, so the timeout is scaled from minutes: last access 10:00
                  // with timeout 20 gives 10:20, so a now of 10:15 counts and 10:25 does not.
                  AV12LastAccessTime = DateTimeUtil.TAdd( AV12LastAccessTime, 60*AV15Timeout);
                  if ( AV13Now <= AV12LastAccessTime )
                  {
                     AV14QSesAct = (int)(AV14QSesAct+1);
                  }
               }
            }
            else if ( A259SesType == 3 )
            {
               if ( DateTime.MinValue == A892SesAppTokenExp || DateTime.MinValue == A892SesAppTokenExp || AV13Now <= A892SesAppTokenExp )
               {
                  AV14QSesAct = (int)(AV14QSesAct+1);
               }
            }
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication runs in
      /// either case.
      /// </summary>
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

      /// <summary>
      /// Resets the working fields and binds the row buffers to the cursor helper; the order of the
      /// buffer array is the order getResults writes to.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00F12_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00F12_A1RepId = new int[1] ;
         P00F12_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00F12_A259SesType = new short[1] ;
         P00F12_A275SesTimeOut = new short[1] ;
         P00F12_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00F12_n892SesAppTokenExp = new bool[] {false} ;
         P00F12_A276SesToken = new string[] {""} ;
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A276SesToken = "";
         AV12LastAccessTime = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new repositorygetactivesessioncount__default(),
            new Object[][] {
                new Object[] {
               P00F12_A94SesEndDate, P00F12_A1RepId, P00F12_A87SesLastAcc, P00F12_A259SesType, P00F12_A275SesTimeOut, P00F12_A892SesAppTokenExp, P00F12_n892SesAppTokenExp, P00F12_A276SesToken
               }
            }
         );
         context.Gx_err = 0;
      }
   }

   /// <summary>
   /// Defines the single SQL cursor used above and maps its parameter and result columns.
   /// </summary>
   public class repositorygetactivesessioncount__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00F12;
            prmP00F12 = new Object[] {
            new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0}
            };
            // Selects only sessions of the given repository whose SesEndDate is the minimum date,
            // meaning not yet ended; the single parameter is the repository Id.
            def= new CursorDef[] {
                new CursorDef("P00F12", "SELECT SesEndDate, RepId, SesLastAcc, SesType, SesTimeOut, SesAppTokenExp, SesToken FROM gam.Session WHERE (RepId = ?) AND ((SesEndDate = '0001-01-01-00.00.00.000000')) ORDER BY RepId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F12,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers in SELECT column order; wasNull(6) records whether
      /// SesAppTokenExp was null, and SesToken is read with a length of 120.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 120) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds parms[0], the repository Id passed in executePrivate, to the first
                  // placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         // Routes the cursor to the GAM data store rather than Default.
         return "GAM";
      }

   }

}
