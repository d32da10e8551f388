/*
 * Decides whether a workflow user code counts as nominated under the license, and logs a debug
 * line when it does not. The code "WFADMINISTRATOR" is always accepted. Any other code is checked
 * only when forceCheck is set or a probability helper called with 0.05 returns true; otherwise it
 * is accepted without a check. A check asks SdtWFProtection about the licensed product when the
 * license is local and the product is non-zero, and otherwise tries product codes 121 and then
 * 122.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
  public class pwfin : GeneXus.Procedure.GXProcedure {

    public pwfin( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      // Owning its context makes IsMain true, so cleanup closes the connections opened by the
      // helper procedures called below.
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfin (  IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_parmWFUsrCod ,
                         bool aP1_forceCheck ,
                         out bool aP2_isNominated )
    {
       this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
       this.AV33forceCheck = aP1_forceCheck;
       this.AV34isNominated = false ;
       initialize();
       executePrivate();
       aP2_isNominated=this.AV34isNominated;
    }

    public bool executeUdp( string aP0_parmWFUsrCod ,
                            bool aP1_forceCheck )
    {
       this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
       this.AV33forceCheck = aP1_forceCheck;
       this.AV34isNominated = false ;
       initialize();
       executePrivate();
       aP2_isNominated=this.AV34isNominated;
       return AV34isNominated ;
    }

    public void executeSubmit( string aP0_parmWFUsrCod ,
                               bool aP1_forceCheck ,
                               out bool aP2_isNominated )
    {
       pwfin objpwfin;
       objpwfin = new pwfin();
       objpwfin.AV38parmWFUsrCod = aP0_parmWFUsrCod;
       objpwfin.AV33forceCheck = aP1_forceCheck;
       objpwfin.AV34isNominated = false ;
       objpwfin.context.SetSubmitInitialConfig(context);
       objpwfin.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfin);
       // The out value is this instance's AV34isNominated, which is still false, because the
       // queued run writes its answer only into its own instance.
       aP2_isNominated=this.AV34isNominated;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pwfin)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The exception is logged, then rethrown on the pool thread.
          GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
          throw e ;
       }
    }

    private void executePrivate( )
    {
      AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod);
      // The comparison uses the trimmed code, so padding around the administrator code still
      // matches.
      if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
      {
         AV34isNominated = true;
      }
      else
      {
         // With forceCheck true the helper is not called at all; otherwise the helper's answer
         // alone decides whether this call performs a license check.
         if ( AV33forceCheck || new pwfgettruewithprobability(context).executeUdp(  0.05m) )
         {
            // GXt_int1 is a temporary that carries the current product into the call and takes the
            // out value back.
            GXt_int1 = AV36product;
            new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
            AV36product = GXt_int1;
            // A local license with product 0 still falls through to the fixed product codes in the
            // else branch.
            if ( new pwfislicenselocal(context).executeUdp( ) && ( 0 != AV36product ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Local license", "GXFLOW.LICENSE_MANAGER");
               AV34isNominated = AV35WFProtection.isnominateduser(AV36product, 23, AV26WFUsrCod);
            }
            else
            {
               // The second product code is asked only when the first does not nominate the user,
               // so one positive answer is enough.
               AV34isNominated = AV35WFProtection.isnominateduser(121, 23, AV26WFUsrCod);
               if ( ! AV34isNominated )
               {
                  AV34isNominated = AV35WFProtection.isnominateduser(122, 23, AV26WFUsrCod);
               }
            }
         }
         else
         {
            // When no check runs this time, the user is treated as nominated.
            AV34isNominated = true;
         }
      }
      if ( ! AV34isNominated )
      {
         // For parameter " u1 " the message reads "PWFIN(WFUsrCod: u1): false", using the trimmed
         // code and the program name set in initialize.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV41Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV38parmWFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER");
      }
      cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          // The context is closed only when this instance created it.
          context.CloseConnections() ;
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       AV26WFUsrCod = "";
       // A new protection object is created for every run, so no answer carries over between
       // calls.
       AV35WFProtection = new SdtWFProtection(context);
       AV41Pgmname = "";
       /* GeneXus formulas. */
       AV41Pgmname = "PWFIN";
       context.Gx_err = 0;
    }

    private int AV36product ;
    private int GXt_int1 ;
    private string AV38parmWFUsrCod ;
    private string AV26WFUsrCod ;
    private string AV41Pgmname ;
    private bool AV33forceCheck ;
    private bool AV34isNominated ;
    private SdtWFProtection AV35WFProtection ;
    private bool aP2_isNominated ;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if (_GXflowDBSchema == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Gives "schema." when a schema is configured and "" otherwise, with the schema cached once
    /// per process.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

}
