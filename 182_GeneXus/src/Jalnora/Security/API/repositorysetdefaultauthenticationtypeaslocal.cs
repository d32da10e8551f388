/*
 * Sets a repository's default authentication type to "local" in the GAM data store. Each entry
 * point copies the repository argument into fields, calls initialize to build the cursor provider,
 * then runs executePrivate. executePrivate loads the cache repository connection, rejects
 * repository id 0 or 1 or a blank GUID, and checks that the caller is a GAM administrator. It then
 * locks the repository row, enables the matching authentication type row and writes the new
 * default name with update time and user. Results come back through the isOK flag and the error
 * collection; the helper class at the end holds the three SQL statements, run by index 0, 1 and 2.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Every call path must run initialize before executePrivate, because the cursor provider and
   /// the SDT objects the body writes to are created there.
   /// </summary>
   public class repositorysetdefaultauthenticationtypeaslocal : GXProcedure
   {
      public repositorysetdefaultauthenticationtypeaslocal( )
      {
         // Standalone construction creates its own context; IsMain true makes cleanup close that
         // context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false
      /// leaves connection closing to the caller.
      /// </summary>
      public repositorysetdefaultauthenticationtypeaslocal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; isOK starts false and becomes true only when executePrivate finds
      /// no errors before the repository update.
      /// </summary>
      public void execute( SdtRepositorySDT aP0_Repository ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15Repository = aP0_Repository;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV8isOK;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same flow as execute, but also returns the error collection so callers can use it as a
      /// value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
                                                       out bool aP1_isOK )
      {
         this.AV15Repository = aP0_Repository;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV8isOK;
         aP2_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance configured from this context;
      /// the out values are read from this instance right after queuing, not from the worker.
      /// </summary>
      public void executeSubmit( SdtRepositorySDT aP0_Repository ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         repositorysetdefaultauthenticationtypeaslocal objrepositorysetdefaultauthenticationtypeaslocal;
         objrepositorysetdefaultauthenticationtypeaslocal = new repositorysetdefaultauthenticationtypeaslocal();
         objrepositorysetdefaultauthenticationtypeaslocal.AV15Repository = aP0_Repository;
         objrepositorysetdefaultauthenticationtypeaslocal.AV8isOK = false ;
         objrepositorysetdefaultauthenticationtypeaslocal.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositorysetdefaultauthenticationtypeaslocal.context.SetSubmitInitialConfig(context);
         objrepositorysetdefaultauthenticationtypeaslocal.initialize();
         // The worker instance is passed as the state object, which executePrivateCatch casts back
         // before running it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrepositorysetdefaultauthenticationtypeaslocal);
         aP1_isOK=this.AV8isOK;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositorysetdefaultauthenticationtypeaslocal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV8isOK = false ;
         // Loads the cache repository and connection; any error it reports ends the procedure with
         // isOK still false.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // Ids 0 and 1 are refused, as is an empty GUID; RTrim makes an all-space GUID count as
         // empty. Example: Id 1 gives error code 2, with "1" in its message.
         if ( ( AV15Repository.gxTpr_Id == 1 ) || ( AV15Repository.gxTpr_Id == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV15Repository.gxTpr_Guid)) )
         {
            AV12Error.gxTpr_Code = 2;
            // Str with width 9 pads the id with leading spaces, and LTrim strips them, so Id 1
            // fills the first placeholder as "1".
            AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code), StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Repository.gxTpr_Id), 9, 0)), "", "", "", "", "", "", "", "");
            AV13Errors.Add(AV12Error, 0);
            cleanup();
            return;
         }
         // The admin check's out parameter replaces AV13Errors, so later error checks see only
         // what this call returns.
         new gamisgamadminuser(context ).execute( AV10CacheRepository, out  AV14isGAMAdmin, out  AV13Errors) ;
         if ( ! AV14isGAMAdmin )
         {
            // A non-admin caller gets no error added here; the errors are written to the general
            // log under the program name, and isOK stays false.
            new gamgenerategenerallog(context ).execute(  AV20Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV13Errors.ToJSonString(false)) ;
            cleanup();
            return;
         }
         // This name is both the authentication type enabled by P00EE3 and the new default written
         // by P00EE4.
         AV11DefAutTypeName = "local";
         /* Using cursor P00EE2 */
         pr_default.execute(0, new Object[] {AV15Repository.gxTpr_Id, AV15Repository.gxTpr_Id});
         // The break at the end limits this to one repository row; if the first status is 101 the
         // body is skipped, nothing is updated and isOK stays false.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The locked row's values go into attribute fields, because P00EE4 writes these fields
            // back.
            A1RepId = P00EE2_A1RepId[0];
            A202RepDefAutTypeName = P00EE2_A202RepDefAutTypeName[0];
            n202RepDefAutTypeName = P00EE2_n202RepDefAutTypeName[0];
            A406RepUpdDate = P00EE2_A406RepUpdDate[0];
            A407RepUpdUser = P00EE2_A407RepUpdUser[0];
            // The same timestamp and logged-in user GUID are stamped on both the authentication
            // type row and the repository row.
            AV16Now = DateTimeUtil.Now( context);
            GXt_char1 = AV17UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV17UserGUIDLoged = GXt_char1;
            // Stays 0 unless the P00EE3 update reports a status other than 101; a 0 here produces
            // error code 3.
            AV22GXLvl28 = 0;
            /* Using cursor P00EE3 */
            pr_default.execute(1, new Object[] {AV17UserGUIDLoged, AV16Now, A1RepId, AV11DefAutTypeName});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV22GXLvl28 = 1;
            }
            pr_default.close(1);
            // Marks cached AuthenticationType data as updated so the smart cache does not serve
            // the old state.
            dsDefault.SmartCacheProvider.SetUpdated("AuthenticationType") ;
            if ( AV22GXLvl28 == 0 )
            {
               AV12Error.gxTpr_Code = 3;
               AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
            // Only with no errors are the attributes set to the new name, time and user; otherwise
            // P00EE4 still runs but writes the values read from the row back unchanged.
            if ( AV13Errors.Count == 0 )
            {
               A202RepDefAutTypeName = AV11DefAutTypeName;
               // Clearing the null flag makes setParameters bind the name instead of a database
               // NULL.
               n202RepDefAutTypeName = false;
               A406RepUpdDate = AV16Now;
               A407RepUpdUser = AV17UserGUIDLoged;
               AV8isOK = true ;
            }
            /* Using cursor P00EE4 */
            pr_default.execute(2, new Object[] {n202RepDefAutTypeName, A202RepDefAutTypeName, A406RepUpdDate, A407RepUpdUser, A1RepId});
            pr_default.close(2);
            // Flags cached Repository data as changed after the write-back.
            dsDefault.SmartCacheProvider.SetUpdated("Repository") ;
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Every return path in executePrivate ends here: cursors are closed, connections only for
      /// standalone instances, then exitApplication runs.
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
      /// Resets working fields and creates the provider; the three inner arrays map to cursors 0, 1
      /// and 2, and only cursor 0 has output buffers.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Error = new SdtErrorSDT(context);
         AV20Pgmname = "" ;
         AV11DefAutTypeName = "" ;
         scmdbuf = "" ;
         // Single-element arrays serve as the buffers getResults fills for each fetched row of
         // cursor 0.
         P00EE2_A1RepId = new int[1] ;
         P00EE2_A202RepDefAutTypeName = new string[] {""} ;
         P00EE2_n202RepDefAutTypeName = new bool[] {false} ;
         P00EE2_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00EE2_A407RepUpdUser = new string[] {""} ;
         A202RepDefAutTypeName = "" ;
         A406RepUpdDate = (DateTime)(DateTime.MinValue) ;
         A407RepUpdUser = "" ;
         AV16Now = (DateTime)(DateTime.MinValue) ;
         AV17UserGUIDLoged = "" ;
         GXt_char1 = "" ;
         A391AutTypeUpdUser = "" ;
         A390AutTypeUpdDate = (DateTime)(DateTime.MinValue) ;
         // The provider is bound to the helper below, which supplies the SQL, parameter binding
         // and result reading for each cursor index.
         pr_default = new DataStoreProvider(context, new repositorysetdefaultauthenticationtypeaslocal__default(),
            new Object[][] {
                new Object[] {
               P00EE2_A1RepId, P00EE2_A202RepDefAutTypeName, P00EE2_n202RepDefAutTypeName, P00EE2_A406RepUpdDate, P00EE2_A407RepUpdUser
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV20Pgmname = "RepositorySetDefaultAuthenticationTypeAsLocal";
         /* GeneXus formulas. */
         AV20Pgmname = "RepositorySetDefaultAuthenticationTypeAsLocal";
         // Clears the context error code so this run starts without a prior error state.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 only when the authentication type update succeeds; checked right after it.
      /// </summary>
      private short AV22GXLvl28 ;
      private int A1RepId ;
      private string AV20Pgmname ;
      private string AV11DefAutTypeName ;
      private string scmdbuf ;
      private string A202RepDefAutTypeName ;
      private string AV17UserGUIDLoged ;
      private string GXt_char1 ;
      private DateTime A406RepUpdDate ;
      private DateTime AV16Now ;
      private DateTime A390AutTypeUpdDate ;
      private bool AV8isOK ;
      private bool AV14isGAMAdmin ;
      /// <summary>
      /// True when the stored default authentication type name is NULL; cursor 2 binds NULL for the
      /// name while this is true.
      /// </summary>
      private bool n202RepDefAutTypeName ;
      private string A407RepUpdUser ;
      private string A391AutTypeUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EE2_A1RepId ;
      private string[] P00EE2_A202RepDefAutTypeName ;
      private bool[] P00EE2_n202RepDefAutTypeName ;
      private DateTime[] P00EE2_A406RepUpdDate ;
      private string[] P00EE2_A407RepUpdUser ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Shared error list: rebuilt by each entry point, then replaced by the out parameters of the
      /// two GAM calls in executePrivate.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtErrorSDT AV12Error ;
      private SdtRepositorySDT AV15Repository ;
   }

   /// <summary>
   /// Maps each cursor index to its SQL text and parameter definitions, and binds and reads values
   /// for them.
   /// </summary>
   public class repositorysetdefaultauthenticationtypeaslocal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order matches the indices executePrivate passes: 0 is the locking SELECT, 1 and
      /// 2 are the updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance; the null check is
    /// the only guard.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EE2;
          prmP00EE2 = new Object[] {
          new ParDef("AV15Repository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Repository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00EE3;
          prmP00EE3 = new Object[] {
          new ParDef("AutTypeUpdUser",GXType.VarChar,250,60) ,
          new ParDef("AutTypeUpdDate",GXType.DateTime,10,5) ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AV11DefAutTypeName",GXType.NChar,60,0)
          };
          Object[] prmP00EE4;
          prmP00EE4 = new Object[] {
          new ParDef("RepDefAutTypeName",GXType.NChar,60,0) ,
          new ParDef("RepUpdDate",GXType.DateTime,10,5) ,
          new ParDef("RepUpdUser",GXType.VarChar,250,60) ,
          new ParDef("RepId",GXType.Int32,9,0)
          };
          // The SELECT binds the repository id to both placeholders and locks the three columns
          // P00EE4 later sets. P00EE3 also sets AutTypeIsEna to 1, enabling the type it matches.
          def= new CursorDef[] {
              new CursorDef("P00EE2", "SELECT RepId, RepDefAutTypeName, RepUpdDate, RepUpdUser FROM gam.Repository WHERE (RepId = ?) AND (RepId = ?)  FOR UPDATE OF RepDefAutTypeName, RepUpdDate, RepUpdUser",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00EE2,1, 2 ,true,false )
             ,new CursorDef("P00EE3", "UPDATE gam.AuthenticationType SET AutTypeUpdUser=?, AutTypeUpdDate=?, AutTypeIsEna=1  WHERE RepId = ? and AutTypeName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EE3)
             ,new CursorDef("P00EE4", "UPDATE gam.Repository SET RepDefAutTypeName=?, RepUpdDate=?, RepUpdUser=?  WHERE RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EE4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 2 is read as a 60-character string, and wasNull records whether it was NULL
             // so the write-back can keep it NULL.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(4) ;
                return;
    }
 }

 /// <summary>
 /// Positions follow the order of the '?' marks in each SQL string; executePrivate builds the parms
 /// arrays in the same order.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameter(2, (int)parms[1]);
             return;
          case 1 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameterDatetime(2, (DateTime)parms[1]);
             stmt.SetParameter(3, (int)parms[2]);
             stmt.SetParameter(4, (string)parms[3]);
             return;
          case 2 :
             // parms[0] is the null flag; when true the name is sent as NULL and parms[1] is
             // ignored.
             if ( (bool)parms[0] )
             {
                stmt.setNull( 1 , SqlDbType.NChar );
             }
             else
             {
                stmt.SetParameter(1, (string)parms[1]);
             }
             stmt.SetParameterDatetime(2, (DateTime)parms[2]);
             stmt.SetParameter(3, (string)parms[3]);
             stmt.SetParameter(4, (int)parms[4]);
             return;
    }
 }

 public string getDataStoreName( )
 {
    // All three cursors run against the GAM data store, not Default.
    return "GAM";
 }

}

}
