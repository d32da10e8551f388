/*
 * Returns the shared-data string stored on the caller's active GAM session, or an empty string
 * when none is found. The repository is resolved first by gamgetrepositoryconnection, and any
 * error there ends the run early. The session is then read through gamsessionapiread. Its token
 * and the repository id are used to query gam.Session for an active row, and SesSharedData is
 * taken from that row. Errors from the session read are passed to gamsaverepositoryerror. The
 * nested __default helper supplies the SQL, binds the parameters and copies result columns into
 * the buffer arrays that initialize hands to the provider.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using System.Threading;
   using GeneXus.Web.Security;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Programs;
   using Jalnora.Security;
   public class sessiongetapplicationdata : GXProcedure {
      /// <summary>
      /// Creates its own context and looks up both the GAM and Default data stores from it.
      /// </summary>
      public sessiongetapplicationdata( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public sessiongetapplicationdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out string aP0_String )
      {
         this.AV13String = "" ;
         initialize();
         executePrivate();
         aP0_String=this.AV13String;
      }

      /// <summary>
      /// Same flow as execute, with the string also returned as the value.
      /// </summary>
      public string executeUdp( )
      {
         this.AV13String = "" ;
         initialize();
         executePrivate();
         aP0_String=this.AV13String;
         return AV13String ;
      }

      /// <summary>
      /// Queues executePrivate for a separate instance on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( out string aP0_String )
      {
         sessiongetapplicationdata objsessiongetapplicationdata;
         objsessiongetapplicationdata = new sessiongetapplicationdata();
         objsessiongetapplicationdata.AV13String = "" ;
         objsessiongetapplicationdata.context.SetSubmitInitialConfig(context);
         objsessiongetapplicationdata.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsessiongetapplicationdata);
         aP0_String=this.AV13String;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((sessiongetapplicationdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The repository is passed by ref and filled by the callee; its Id is used later as the
         // query parameter.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         // On a repository error the method returns an empty string, and these errors are not
         // passed to gamsaverepositoryerror.
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // The session is requested in READ mode with type 1.
         AV12SessionPar.gxTpr_Mode = "READ";
         AV12SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            // Parameter order must match prmP00EC2: repository Id first, then session token.
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV11Session.gxTpr_Token});
            // The break means at most one row is read. If the cursor reports status 101
            // immediately, the body never runs and the result stays empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These values come from the buffer arrays that getResults fills for the current
               // row.
               A82SesSts = P00EC2_A82SesSts[0];
               A276SesToken = P00EC2_A276SesToken[0];
               A1RepId = P00EC2_A1RepId[0];
               A93SesSharedData = P00EC2_A93SesSharedData[0];
               AV13String = A93SesSharedData;
               break;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         else
         {
            new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV12SessionPar = new SdtAPISessionParSDT(context);
         AV11Session = new SdtSessionSDT(context);
         scmdbuf = "";
         // Single-element arrays act as row buffers. Their order here must match buf indices 0 to
         // 3 in getResults.
         P00EC2_A82SesSts = new string[] {""} ;
         P00EC2_A276SesToken = new string[] {""} ;
         P00EC2_A1RepId = new int[1] ;
         P00EC2_A93SesSharedData = new string[] {""} ;
         A82SesSts = "";
         A276SesToken = "";
         A93SesSharedData = "";
         // Wires the cursor helper to the buffers, so the pr_default cursor calls fill the arrays.
         pr_default = new DataStoreProvider(context, new sessiongetapplicationdata__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A82SesSts, P00EC2_A276SesToken, P00EC2_A1RepId, P00EC2_A93SesSharedData
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private string scmdbuf ;
      private string A82SesSts ;
      private string A276SesToken ;
      private string AV13String ;
      private string A93SesSharedData ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EC2_A82SesSts ;
      private string[] P00EC2_A276SesToken ;
      private int[] P00EC2_A1RepId ;
      private string[] P00EC2_A93SesSharedData ;
      private string aP0_String ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV11Session ;
      private SdtAPISessionParSDT AV12SessionPar ;
   }

   /// <summary>
   /// Cursor definitions and data binding for the session lookup.
   /// </summary>
   public class sessiongetapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EC2;
            prmP00EC2 = new Object[] {
            new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV11Session__Token",GXType.Char,120,0}
            } ;
            // Selects only rows with status 'A' for the given repository and token. The parameters
            // are declared as a 9-digit int and a 120-character char.
            def= new CursorDef[] {
                new CursorDef("P00EC2", "SELECT SesSts, SesToken, RepId, SesSharedData FROM gam.Session WHERE (RepId = ? and SesToken = ?) AND (SesSts = 'A') ORDER BY RepId, SesToken  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00EC2,1, 0, false, true )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 4 into element 0 of each buffer. Status is read with length 1, token
      /// with length 120, and shared data as a long varchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 120) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4) ;
                  return;
         }
      }

      /// <summary>
      /// Binds the parameters in the order of the ? markers: repository id as int, then token as
      /// string.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// The cursor runs against the GAM data store.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
