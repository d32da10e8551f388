/*
 * Copies every row of the WFUsers table, ordered by user code, into the GXA0167 table with one
 * insert per row. The insert carries 29 columns, including a nullable calendar id, a nullable
 * language id and an optional photo blob. The procedure class runs the loop: each fetched row
 * lands in one-element buffers, is copied into A fields and then AV values, and is passed along
 * with three null flags as the insert's parameters. The helper class holds both SQL statements,
 * built with an optional configured schema prefix, and maps buffers and parameters to column
 * positions, with each null flag shifting the later indexes by one. initialize must run before
 * executePrivate, and cleanup commits all inserts once at the end.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
namespace GXflow.Programs {
   public class wfusersconversion : GXProcedure
   {
      /// <summary>
      /// Cached in a static field shared by every instance of this class after the first read; with
      /// no GXflowDataStore setting the data store named "Default" is used.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema setting is stored as an empty string, so later reads skip the
      /// configuration lookup as well.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix for table names: schema WF yields "WF." and so "WF.WFUsers", while an empty schema
      /// yields the bare name.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain so
      /// cleanup closes connections at the end.
      /// </summary>
      public wfusersconversion( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry sharing the caller's context; IsMain stays false so the caller's connections
      /// stay open after cleanup.
      /// </summary>
      public wfusersconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run; initialize creates pr_default and the buffers, so it has to come before
      /// executePrivate.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background run: a new instance with its own context takes this context's submit settings,
      /// is initialized here and executes on a thread-pool thread; the caller does not wait for it.
      /// </summary>
      public void executeSubmit( )
      {
         wfusersconversion objwfusersconversion;
         objwfusersconversion = new wfusersconversion();
         objwfusersconversion.context.SetSubmitInitialConfig(context);
         objwfusersconversion.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfusersconversion);
      }

      /// <summary>
      /// Catches a failure on the background thread, writes it to the event log under "Design" and
      /// throws it again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfusersconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Drives the copy: cursor 0 reads WFUsers and cursor 1 inserts into GXA0167 once per fetched
      /// row, with the commit left to cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFUSERSCON2 */
         pr_default.execute(0);
         // readNext at the bottom fetches the next row; status 101 ends the loop, so an empty
         // WFUsers table produces no inserts.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers are filled by getResults in select-column order; these copies move the
            // current row into the A fields before it is staged.
            A253WFUsrUID = P00SQ2_A253WFUsrUID[0];
            A254WFUsrPhotoUrl = P00SQ2_A254WFUsrPhotoUrl[0];
            A471WFUsrPwdMustChg = P00SQ2_A471WFUsrPwdMustChg[0];
            A472WFUsrPwdExpDate = P00SQ2_A472WFUsrPwdExpDate[0];
            A470WFUsrDel = P00SQ2_A470WFUsrDel[0];
            A573WFUsrInternal = P00SQ2_A573WFUsrInternal[0];
            A574WFUsrRblReq = P00SQ2_A574WFUsrRblReq[0];
            A138WFLngId = P00SQ2_A138WFLngId[0];
            // The n fields hold the database null flags of WFLngId, WFCalId and WFUsrPhoto; they
            // travel next to their values so the insert writes NULL instead of the empty or zero
            // default.
            n138WFLngId = P00SQ2_n138WFLngId[0];
            A568WFUsrBloc = P00SQ2_A568WFUsrBloc[0];
            A565WFUsrLstCon = P00SQ2_A565WFUsrLstCon[0];
            A564WFUsrExpTime = P00SQ2_A564WFUsrExpTime[0];
            A233WFUsrSH = P00SQ2_A233WFUsrSH[0];
            A234WFUsrRSub = P00SQ2_A234WFUsrRSub[0];
            A232WFUsrUSub = P00SQ2_A232WFUsrUSub[0];
            A231WFUsrSubAct = P00SQ2_A231WFUsrSubAct[0];
            A230WFUsrAutBck = P00SQ2_A230WFUsrAutBck[0];
            A290WFUsrOutMsg = P00SQ2_A290WFUsrOutMsg[0];
            A227WFUsrOutReturn = P00SQ2_A227WFUsrOutReturn[0];
            A229WFUsrOutStart = P00SQ2_A229WFUsrOutStart[0];
            A228WFUsrOut = P00SQ2_A228WFUsrOut[0];
            A224WFUsrAccType = P00SQ2_A224WFUsrAccType[0];
            A223WFUsrAccLev = P00SQ2_A223WFUsrAccLev[0];
            A226WFUsrPrcCal = P00SQ2_A226WFUsrPrcCal[0];
            A225WFCalId = P00SQ2_A225WFCalId[0];
            n225WFCalId = P00SQ2_n225WFCalId[0];
            A221WFUsrEncPwd = P00SQ2_A221WFUsrEncPwd[0];
            A222WFUsrEmail = P00SQ2_A222WFUsrEmail[0];
            A77WFUsrName = P00SQ2_A77WFUsrName[0];
            A216WFUsrCod = P00SQ2_A216WFUsrCod[0];
            A56WFUsrImage = P00SQ2_A56WFUsrImage[0];
            n56WFUsrImage = P00SQ2_n56WFUsrImage[0];
            // Stages the row in AV values. The insert receives them in its column order rather
            // than this order, so AV13WFUsrOutMsg goes near the end, just before the photo null
            // flag and AV28WFUsrPhoto.
            AV2WFUsrCod = A216WFUsrCod;
            AV3WFUsrName = A77WFUsrName;
            AV4WFUsrEmail = A222WFUsrEmail;
            AV5WFUsrEncPwd = A221WFUsrEncPwd;
            AV6WFCalId = A225WFCalId;
            AV7WFUsrPrcCal = A226WFUsrPrcCal;
            AV8WFUsrAccLev = A223WFUsrAccLev;
            AV9WFUsrAccType = A224WFUsrAccType;
            AV10WFUsrOut = A228WFUsrOut;
            AV11WFUsrOutStart = A229WFUsrOutStart;
            AV12WFUsrOutReturn = A227WFUsrOutReturn;
            AV13WFUsrOutMsg = A290WFUsrOutMsg;
            AV14WFUsrAutBck = A230WFUsrAutBck;
            AV15WFUsrSubAct = A231WFUsrSubAct;
            AV16WFUsrUSub = A232WFUsrUSub;
            AV17WFUsrRSub = A234WFUsrRSub;
            AV18WFUsrSH = A233WFUsrSH;
            AV19WFUsrExpTime = A564WFUsrExpTime;
            AV20WFUsrLstCon = A565WFUsrLstCon;
            AV21WFUsrBloc = A568WFUsrBloc;
            AV22WFLngId = A138WFLngId;
            AV23WFUsrRblReq = A574WFUsrRblReq;
            AV24WFUsrInternal = A573WFUsrInternal;
            AV25WFUsrDel = A470WFUsrDel;
            AV26WFUsrPwdExpDate = A472WFUsrPwdExpDate;
            AV27WFUsrPwdMustChg = A471WFUsrPwdMustChg;
            AV28WFUsrPhoto = A56WFUsrImage;
            AV29WFUsrPhotoUrl = A254WFUsrPhotoUrl;
            AV30WFUsrUID = A253WFUsrUID;
            /* Using cursor WFUSERSCON3 */
            pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFUsrName, AV4WFUsrEmail, AV5WFUsrEncPwd, n225WFCalId, AV6WFCalId, AV7WFUsrPrcCal, AV8WFUsrAccLev, AV9WFUsrAccType, AV10WFUsrOut, AV11WFUsrOutStart, AV12WFUsrOutReturn, AV14WFUsrAutBck, AV15WFUsrSubAct, AV16WFUsrUSub, AV17WFUsrRSub, AV18WFUsrSH, AV19WFUsrExpTime, AV20WFUsrLstCon, AV21WFUsrBloc, n138WFLngId, AV22WFLngId, AV23WFUsrRblReq, AV24WFUsrInternal, AV25WFUsrDel, AV26WFUsrPwdExpDate, AV27WFUsrPwdMustChg, AV29WFUsrPhotoUrl, AV30WFUsrUID, AV13WFUsrOutMsg, n56WFUsrImage, AV28WFUsrPhoto});
            // The insert returns no rows, so its cursor is closed straight away; its status is
            // still read below.
            pr_default.close(1);
            // Flags GXA0167 as updated in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0167") ;
            // Status 1 sets Gx_err to 1 and the GXM_noupdate text; any other status resets both,
            // so after the loop only the last row's result remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Runs the commit and exit steps even when no row was copied.
         cleanup();
      }

      /// <summary>
      /// Commits every insert of the run in one call, closes connections only for a context this
      /// instance created, and then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("wfusersconversion",pr_default);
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
      /// Gives every field a starting value and builds the provider; the first Object group lists
      /// the cursor 0 buffers in exactly the buf index order used by getResults, and the empty
      /// second group matches the insert, which returns nothing.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00SQ2_A253WFUsrUID = new String[] {""} ;
         P00SQ2_A254WFUsrPhotoUrl = new String[] {""} ;
         // Numeric and bool buffers start as one-element zero or false arrays, while strings and
         // dates get explicit empty and MinValue values.
         P00SQ2_A471WFUsrPwdMustChg = new short[1] ;
         P00SQ2_A472WFUsrPwdExpDate = new DateTime[] {DateTime.MinValue} ;
         P00SQ2_A470WFUsrDel = new short[1] ;
         P00SQ2_A573WFUsrInternal = new short[1] ;
         P00SQ2_A574WFUsrRblReq = new short[1] ;
         P00SQ2_A138WFLngId = new String[] {""} ;
         P00SQ2_n138WFLngId = new bool[] {false} ;
         P00SQ2_A568WFUsrBloc = new short[1] ;
         P00SQ2_A565WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         P00SQ2_A564WFUsrExpTime = new DateTime[] {DateTime.MinValue} ;
         P00SQ2_A233WFUsrSH = new String[] {""} ;
         P00SQ2_A234WFUsrRSub = new int[1] ;
         P00SQ2_A232WFUsrUSub = new String[] {""} ;
         P00SQ2_A231WFUsrSubAct = new short[1] ;
         P00SQ2_A230WFUsrAutBck = new short[1] ;
         P00SQ2_A290WFUsrOutMsg = new String[] {""} ;
         P00SQ2_A227WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         P00SQ2_A229WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
         P00SQ2_A228WFUsrOut = new short[1] ;
         P00SQ2_A224WFUsrAccType = new String[] {""} ;
         P00SQ2_A223WFUsrAccLev = new short[1] ;
         P00SQ2_A226WFUsrPrcCal = new String[] {""} ;
         P00SQ2_A225WFCalId = new short[1] ;
         P00SQ2_n225WFCalId = new bool[] {false} ;
         P00SQ2_A221WFUsrEncPwd = new String[] {""} ;
         P00SQ2_A222WFUsrEmail = new String[] {""} ;
         P00SQ2_A77WFUsrName = new String[] {""} ;
         P00SQ2_A216WFUsrCod = new String[] {""} ;
         P00SQ2_A56WFUsrImage = new String[] {""} ;
         P00SQ2_n56WFUsrImage = new bool[] {false} ;
         A253WFUsrUID = "";
         A254WFUsrPhotoUrl = "";
         A472WFUsrPwdExpDate = DateTime.MinValue;
         A138WFLngId = "";
         A565WFUsrLstCon = DateTime.MinValue;
         A564WFUsrExpTime = DateTime.MinValue;
         A233WFUsrSH = "";
         A232WFUsrUSub = "";
         A290WFUsrOutMsg = "";
         A227WFUsrOutReturn = DateTime.MinValue;
         A229WFUsrOutStart = DateTime.MinValue;
         A224WFUsrAccType = "";
         A226WFUsrPrcCal = "";
         A221WFUsrEncPwd = "";
         A222WFUsrEmail = "";
         A77WFUsrName = "";
         A216WFUsrCod = "";
         A56WFUsrImage = "";
         AV2WFUsrCod = "";
         AV3WFUsrName = "";
         AV4WFUsrEmail = "";
         AV5WFUsrEncPwd = "";
         AV7WFUsrPrcCal = "";
         AV9WFUsrAccType = "";
         AV11WFUsrOutStart = DateTime.MinValue;
         AV12WFUsrOutReturn = DateTime.MinValue;
         AV13WFUsrOutMsg = "";
         AV16WFUsrUSub = "";
         AV18WFUsrSH = "";
         AV19WFUsrExpTime = DateTime.MinValue;
         AV20WFUsrLstCon = DateTime.MinValue;
         AV22WFLngId = "";
         AV26WFUsrPwdExpDate = DateTime.MinValue;
         AV28WFUsrPhoto = "";
         AV29WFUsrPhotoUrl = "";
         AV30WFUsrUID = "";
         Gx_emsg = "";
         // Passing the __default helper links the cursor numbers used in executePrivate to the SQL
         // and mappings defined there.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.wfusersconversion__default(),
            new Object[][] {
                new Object[] {
               P00SQ2_A253WFUsrUID, P00SQ2_A254WFUsrPhotoUrl, P00SQ2_A471WFUsrPwdMustChg, P00SQ2_A472WFUsrPwdExpDate, P00SQ2_A470WFUsrDel, P00SQ2_A573WFUsrInternal, P00SQ2_A574WFUsrRblReq, P00SQ2_A138WFLngId, P00SQ2_n138WFLngId, P00SQ2_A568WFUsrBloc,
               P00SQ2_A565WFUsrLstCon, P00SQ2_A564WFUsrExpTime, P00SQ2_A233WFUsrSH, P00SQ2_A234WFUsrRSub, P00SQ2_A232WFUsrUSub, P00SQ2_A231WFUsrSubAct, P00SQ2_A230WFUsrAutBck, P00SQ2_A290WFUsrOutMsg, P00SQ2_A227WFUsrOutReturn, P00SQ2_A229WFUsrOutStart,
               P00SQ2_A228WFUsrOut, P00SQ2_A224WFUsrAccType, P00SQ2_A223WFUsrAccLev, P00SQ2_A226WFUsrPrcCal, P00SQ2_A225WFCalId, P00SQ2_n225WFCalId, P00SQ2_A221WFUsrEncPwd, P00SQ2_A222WFUsrEmail, P00SQ2_A77WFUsrName, P00SQ2_A216WFUsrCod,
               P00SQ2_A56WFUsrImage, P00SQ2_n56WFUsrImage
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A471WFUsrPwdMustChg ;
      private short A470WFUsrDel ;
      private short A573WFUsrInternal ;
      private short A574WFUsrRblReq ;
      private short A568WFUsrBloc ;
      private short A231WFUsrSubAct ;
      private short A230WFUsrAutBck ;
      private short A228WFUsrOut ;
      private short A223WFUsrAccLev ;
      private short A225WFCalId ;
      private short AV6WFCalId ;
      private short AV8WFUsrAccLev ;
      private short AV10WFUsrOut ;
      private short AV14WFUsrAutBck ;
      private short AV15WFUsrSubAct ;
      private short AV21WFUsrBloc ;
      private short AV23WFUsrRblReq ;
      private short AV24WFUsrInternal ;
      private short AV25WFUsrDel ;
      private short AV27WFUsrPwdMustChg ;
      private int A234WFUsrRSub ;
      private int AV17WFUsrRSub ;
      private String A216WFUsrCod ;
      private String A138WFLngId ;
      private String A222WFUsrEmail ;
      private String A232WFUsrUSub ;
      private String A233WFUsrSH ;
      private String A290WFUsrOutMsg ;
      private String A224WFUsrAccType ;
      private String A226WFUsrPrcCal ;
      private String AV2WFUsrCod ;
      private String AV3WFUsrName ;
      private String AV4WFUsrEmail ;
      private String AV5WFUsrEncPwd ;
      private String AV7WFUsrPrcCal ;
      private String AV9WFUsrAccType ;
      private String AV13WFUsrOutMsg ;
      private String AV16WFUsrUSub ;
      private String AV18WFUsrSH ;
      private String AV22WFLngId ;
      private String AV29WFUsrPhotoUrl ;
      private String AV30WFUsrUID ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private DateTime A472WFUsrPwdExpDate ;
      private DateTime A564WFUsrExpTime ;
      private DateTime A565WFUsrLstCon ;
      private DateTime A227WFUsrOutReturn ;
      private DateTime A229WFUsrOutStart ;
      private DateTime AV11WFUsrOutStart ;
      private DateTime AV12WFUsrOutReturn ;
      private DateTime AV19WFUsrExpTime ;
      private DateTime AV20WFUsrLstCon ;
      private DateTime AV26WFUsrPwdExpDate ;
      private String A253WFUsrUID ;
      private String A221WFUsrEncPwd ;
      private String A77WFUsrName ;
      private String AV28WFUsrPhoto ;
      private String A254WFUsrPhotoUrl ;
      private String A56WFUsrImage ;
      /// <summary>
      /// True when the matching column was NULL in the fetched row; passed to the insert to choose
      /// between setNull and a real value.
      /// </summary>
      private bool n138WFLngId ;
      private bool n225WFCalId ;
      private bool n56WFUsrImage ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays shared with the provider; each fetch overwrites index 0.
      /// </summary>
      private String[] P00SQ2_A253WFUsrUID ;
      private String[] P00SQ2_A254WFUsrPhotoUrl ;
      private short[] P00SQ2_A471WFUsrPwdMustChg ;
      private DateTime[] P00SQ2_A472WFUsrPwdExpDate ;
      private short[] P00SQ2_A470WFUsrDel ;
      private short[] P00SQ2_A573WFUsrInternal ;
      private short[] P00SQ2_A574WFUsrRblReq ;
      private String[] P00SQ2_A138WFLngId ;
      private bool[] P00SQ2_n138WFLngId ;
      private short[] P00SQ2_A568WFUsrBloc ;
      private DateTime[] P00SQ2_A565WFUsrLstCon ;
      private DateTime[] P00SQ2_A564WFUsrExpTime ;
      private String[] P00SQ2_A233WFUsrSH ;
      private int[] P00SQ2_A234WFUsrRSub ;
      private String[] P00SQ2_A232WFUsrUSub ;
      private short[] P00SQ2_A231WFUsrSubAct ;
      private short[] P00SQ2_A230WFUsrAutBck ;
      private String[] P00SQ2_A290WFUsrOutMsg ;
      private DateTime[] P00SQ2_A227WFUsrOutReturn ;
      private DateTime[] P00SQ2_A229WFUsrOutStart ;
      private short[] P00SQ2_A228WFUsrOut ;
      private String[] P00SQ2_A224WFUsrAccType ;
      private short[] P00SQ2_A223WFUsrAccLev ;
      private String[] P00SQ2_A226WFUsrPrcCal ;
      private short[] P00SQ2_A225WFCalId ;
      private bool[] P00SQ2_n225WFCalId ;
      private String[] P00SQ2_A221WFUsrEncPwd ;
      private String[] P00SQ2_A222WFUsrEmail ;
      private String[] P00SQ2_A77WFUsrName ;
      private String[] P00SQ2_A216WFUsrCod ;
      private String[] P00SQ2_A56WFUsrImage ;
      private bool[] P00SQ2_n56WFUsrImage ;
      /// <summary>
      /// Static, so one configuration read serves every instance of this class.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper for the procedure above, holding the SQL text, the parameter metadata and the index
   /// mapping between buffers, result columns and placeholders.
   /// </summary>
   public class wfusersconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Cursor 0 is a forward-read select over def[0]; cursor 1 is an insert over def[1].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1]) };
      }

      /// <summary>
      /// Static and built once on the first getCursors call; the schema prefix read at that time
      /// stays in the SQL for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SQ2;
            prmP00SQ2 = new Object[] {
            } ;
            // Metadata for the 29 insert placeholders in column order: a parameter name, a GXType
            // and size figures, ending with the long text message and the photo bytes.
            Object[] prmP00SQ3;
            prmP00SQ3 = new Object[] {
            new Object[] {"AV2WFUsrCod",GXType.Char,40,0} ,
            new Object[] {"AV3WFUsrName",GXType.Char,100,0} ,
            new Object[] {"AV4WFUsrEmail",GXType.Char,100,0} ,
            new Object[] {"AV5WFUsrEncPwd",GXType.Char,100,0} ,
            new Object[] {"AV6WFCalId",GXType.Int16,4,0} ,
            new Object[] {"AV7WFUsrPrcCal",GXType.Char,1,0} ,
            new Object[] {"AV8WFUsrAccLev",GXType.Int16,1,0} ,
            new Object[] {"AV9WFUsrAccType",GXType.Char,1,0} ,
            new Object[] {"AV10WFUsrOut",GXType.Int16,1,0} ,
            new Object[] {"AV11WFUsrOutStart",GXType.Date,8,0} ,
            new Object[] {"AV12WFUsrOutReturn",GXType.Date,8,0} ,
            new Object[] {"AV14WFUsrAutBck",GXType.Int16,1,0} ,
            new Object[] {"AV15WFUsrSubAct",GXType.Int16,1,0} ,
            new Object[] {"AV16WFUsrUSub",GXType.Char,40,0} ,
            new Object[] {"AV17WFUsrRSub",GXType.Int32,6,0} ,
            new Object[] {"AV18WFUsrSH",GXType.Char,100,0} ,
            new Object[] {"AV19WFUsrExpTime",GXType.DateTime,8,5} ,
            new Object[] {"AV20WFUsrLstCon",GXType.DateTime,8,5} ,
            new Object[] {"AV21WFUsrBloc",GXType.Int16,1,0} ,
            new Object[] {"AV22WFLngId",GXType.Char,3,0} ,
            new Object[] {"AV23WFUsrRblReq",GXType.Int16,1,0} ,
            new Object[] {"AV24WFUsrInternal",GXType.Int16,1,0} ,
            new Object[] {"AV25WFUsrDel",GXType.Int16,1,0} ,
            new Object[] {"AV26WFUsrPwdExpDate",GXType.DateTime,8,5} ,
            new Object[] {"AV27WFUsrPwdMustChg",GXType.Int16,1,0} ,
            new Object[] {"AV29WFUsrPhotoUrl",GXType.VarChar,254,0} ,
            new Object[] {"AV30WFUsrUID",GXType.Char,40,0} ,
            new Object[] {"AV13WFUsrOutMsg",GXType.LongVarChar,31744,255} ,
            new Object[] {"AV28WFUsrPhoto",GXType.Byte,1024,0}
            } ;
            // The select reads WFUsers ordered by WFUsrCod with TIME_TO_TIME cache frequency; the
            // insert names 29 GXA0167 columns whose order must agree with prmP00SQ3 and
            // setParameters.
            def = new CursorDef[] {
                new CursorDef("WFUSERSCON2", "SELECT WFUsrUID, WFUsrPhotoUrl, WFUsrPwdMustChg, WFUsrPwdExpDate, WFUsrDel, WFUsrInternal, WFUsrRblReq, WFLngId, WFUsrBloc, WFUsrLstCon, WFUsrExpTime, WFUsrSH, WFUsrRSub, WFUsrUSub, WFUsrSubAct, WFUsrAutBck, WFUsrOutMsg, WFUsrOutReturn, WFUsrOutStart, WFUsrOut, WFUsrAccType, WFUsrAccLev, WFUsrPrcCal, WFCalId, WFUsrEncPwd, WFUsrEmail, WFUsrName, WFUsrCod, WFUsrPhoto FROM " + GXflowDBSchemaPrefix + "WFUsers ORDER BY WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00SQ2,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new CursorDef("WFUSERSCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0167(WFUsrCod, WFUsrName, WFUsrEmail, WFUsrEncPwd, WFCalId, WFUsrPrcCal, WFUsrAccLev, WFUsrAccType, WFUsrOut, WFUsrOutStart, WFUsrOutReturn, WFUsrAutBck, WFUsrSubAct, WFUsrUSub, WFUsrRSub, WFUsrSH, WFUsrExpTime, WFUsrLstCon, WFUsrBloc, WFLngId, WFUsrRblReq, WFUsrInternal, WFUsrDel, WFUsrPwdExpDate, WFUsrPwdMustChg, WFUsrPhotoUrl, WFUsrUID, WFUsrOutMsg, WFUsrPhoto) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00SQ3)
            };
         }
      }

      /// <summary>
      /// A null flag follows each of columns 8, 24 and 29, so buffer and column indexes drift:
      /// buf[0] to buf[7] hold columns 1 to 8, buf[9] to buf[24] hold columns 9 to 24, and buf[26]
      /// to buf[30] hold columns 25 to 29.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((String[]) buf[7])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((String[]) buf[12])[0] = rslt.getString(12, 100);
                  ((int[]) buf[13])[0] = rslt.getInt(13);
                  ((String[]) buf[14])[0] = rslt.getString(14, 40);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  ((short[]) buf[16])[0] = rslt.getShort(16);
                  ((String[]) buf[17])[0] = rslt.getLongVarchar(17);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(18);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
                  ((short[]) buf[20])[0] = rslt.getShort(20);
                  ((String[]) buf[21])[0] = rslt.getString(21, 1);
                  ((short[]) buf[22])[0] = rslt.getShort(22);
                  ((String[]) buf[23])[0] = rslt.getString(23, 1);
                  ((short[]) buf[24])[0] = rslt.getShort(24);
                  ((bool[]) buf[25])[0] = rslt.wasNull(24);
                  ((String[]) buf[26])[0] = rslt.getString(25, 60);
                  ((String[]) buf[27])[0] = rslt.getString(26, 100);
                  ((String[]) buf[28])[0] = rslt.getString(27, 100);
                  ((String[]) buf[29])[0] = rslt.getString(28, 40);
                  ((String[]) buf[30])[0] = rslt.getBLOBFile(29, "tmp", "");
                  ((bool[]) buf[31])[0] = rslt.wasNull(29);
                  return;
         }
      }

      /// <summary>
      /// Binds the 29 placeholders from the 32 values executePrivate passes. parms[4], parms[20]
      /// and parms[30] are null flags, so placeholder 5 takes parms[5], placeholders 6 to 19 take
      /// the same index, 20 takes parms[21], 21 to 28 take parms[22] to parms[29], and 29 takes
      /// parms[31].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  // WFCalId null flag: true writes a SQL NULL smallint, false binds the calendar
                  // id.
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  stmt.SetParameter(6, (String)parms[6]);
                  stmt.SetParameter(7, (short)parms[7]);
                  stmt.SetParameter(8, (String)parms[8]);
                  stmt.SetParameter(9, (short)parms[9]);
                  stmt.SetParameter(10, (DateTime)parms[10]);
                  stmt.SetParameter(11, (DateTime)parms[11]);
                  stmt.SetParameter(12, (short)parms[12]);
                  stmt.SetParameter(13, (short)parms[13]);
                  stmt.SetParameter(14, (String)parms[14]);
                  stmt.SetParameter(15, (int)parms[15]);
                  stmt.SetParameter(16, (String)parms[16]);
                  // Columns 17, 18 and later 24 are DateTime entries in prmP00SQ3 and use
                  // SetParameterDatetime, while the date columns 10 and 11 use plain SetParameter.
                  stmt.SetParameterDatetime(17, (DateTime)parms[17]);
                  stmt.SetParameterDatetime(18, (DateTime)parms[18]);
                  stmt.SetParameter(19, (short)parms[19]);
                  // WFLngId null flag: true writes a NULL char, otherwise the three-character
                  // language value from parms[21] is bound.
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 20 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(20, (String)parms[21]);
                  }
                  stmt.SetParameter(21, (short)parms[22]);
                  stmt.SetParameter(22, (short)parms[23]);
                  stmt.SetParameter(23, (short)parms[24]);
                  stmt.SetParameterDatetime(24, (DateTime)parms[25]);
                  stmt.SetParameter(25, (short)parms[26]);
                  stmt.SetParameter(26, (String)parms[27]);
                  stmt.SetParameter(27, (String)parms[28]);
                  stmt.SetParameter(28, (String)parms[29]);
                  // Photo null flag: true writes a NULL image; otherwise the value that getResults
                  // obtained through getBLOBFile is sent with SetParameterBlob.
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 29 , SqlDbType.Image );
                  }
                  else
                  {
                     stmt.SetParameterBlob(29, (String)parms[31], true);
                  }
                  return;
         }
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
