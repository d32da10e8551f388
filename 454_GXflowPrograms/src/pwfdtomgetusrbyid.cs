/*
 * Resolves a user identifier to a workflow user code after validating a session handle through
 * pwfcsh. The identifier is upper-cased. When pwfisgamauthentication reports GAM authentication,
 * the lower-cased form is looked up in the GAM repository; otherwise cursor P00692 runs on the
 * default data store with the upper-cased form. Each entry point resets the output fields, and
 * ExecutePrivate fills the user and error fields that are then copied to the out parameters. A
 * user that cannot be found yields error 609 and an empty user.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
/// <summary>
/// Métodos de suporte para classes de procedimento de acessado a dados.
/// </summary>
namespace GXflow.Programs
{
   public class pwfdtomgetusrbyid : GXProcedure
   {
      short AV10WFError ;
      short AV21GXLvl25 ;
      short A480WFUsrDel ;
      short A479WFUsrInternal ;
      short aP3_WFError ;
      string AV11WFSH ;
      string AV14userId ;
      string AV13user ;
      string AV12WFUsrCod ;
      string AV15UsrCod ;
      string A80WFUsrCod ;
      string aP2_user ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      SdtGAMUser AV17GAMUser ;
      GXExternalCollection<SdtGAMError> AV16GAMErrors ;
      SdtGAMRepository AV20GAMRepository ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the data store provider fills with the columns of each fetched
      /// P00692 row, registered in initialize in this order.
      /// </summary>
      string[] P00692_A80WFUsrCod ;
      short[] P00692_A480WFUsrDel ;
      short[] P00692_A479WFUsrInternal ;
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by every
      /// instance, falling back to "Default" when the setting is absent; the constructors use this
      /// name to pick dsDefault.
      /// </summary>
      string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifier placed before table names: a schema setting of wf gives "wf.", and an empty
      /// schema gives an empty prefix.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public pwfdtomgetusrbyid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public pwfdtomgetusrbyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFSH ,
                           string aP1_userId ,
                           out string aP2_user ,
                           out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV14userId = aP1_userId;
         this.AV13user = "" ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_user=this.AV13user;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code instead of passing it out; the out value from execute is parked in
      /// the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               string aP1_userId ,
                               out string aP2_user )
      {
         execute(aP0_WFSH, aP1_userId, out aP2_user, out aP3_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( string aP0_WFSH ,
                                 string aP1_userId ,
                                 out string aP2_user ,
                                 out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV14userId = aP1_userId;
         this.AV13user = "" ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_user=this.AV13user;
         aP3_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new pwfcsh(context ).execute(  AV11WFSH, out  AV12WFUsrCod, out  AV10WFError) ;
         // Any positive code from the session check ends the procedure with the user still empty.
         if ( AV10WFError > 0 )
         {
            cleanup();
            if ( true ) return;
         }
         AV15UsrCod = StringUtil.Upper( AV14userId);
         AV13user = "";
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // GAM path: any error reported by the lookup becomes error 609; on success the result
            // is the upper-cased identifier, not a value taken from the returned GAM user.
            AV17GAMUser = AV20GAMRepository.getuserbylogin("", StringUtil.Lower( AV15UsrCod), out  AV16GAMErrors);
            if ( AV16GAMErrors.Count > 0 )
            {
               AV10WFError = 609;
            }
            else
            {
               AV13user = AV15UsrCod;
            }
         }
         else
         {
            AV21GXLvl25 = 0 ;
            /* Using cursor P00692 */
            pr_default.execute(0, new Object[] {AV15UsrCod});
            // Status 101 signals end of data. Every fetched row overwrites the user, so when
            // several rows match, the trimmed code of the last row is returned.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A80WFUsrCod = P00692_A80WFUsrCod[0];
               A480WFUsrDel = P00692_A480WFUsrDel[0];
               A479WFUsrInternal = P00692_A479WFUsrInternal[0];
               AV21GXLvl25 = 1 ;
               AV13user = StringUtil.Trim( A80WFUsrCod);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // AV21GXLvl25 is still 0 only when the cursor returned no row, which maps to error 609
            // just as in the GAM path.
            if ( AV21GXLvl25 == 0 )
            {
               AV10WFError = 609;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit for every path: closes the cursors, closes connections only for a standalone
      /// run, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13user = "";
         AV12WFUsrCod = "";
         AV15UsrCod = "";
         AV17GAMUser = new SdtGAMUser(context);
         AV16GAMErrors = new GXExternalCollection<SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV20GAMRepository = new SdtGAMRepository(context);
         P00692_A80WFUsrCod = new string[] {""} ;
         P00692_A480WFUsrDel = new short[1] ;
         P00692_A479WFUsrInternal = new short[1] ;
         A80WFUsrCod = "";
         // Binds cursor 0 to the three row buffers above; initialize must run before
         // ExecutePrivate because the provider is only created here.
         pr_default = new DataStoreProvider(context, new pwfdtomgetusrbyid__default(),
            new Object[][] {
                new Object[] {
               P00692_A80WFUsrCod, P00692_A480WFUsrDel, P00692_A479WFUsrInternal
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
