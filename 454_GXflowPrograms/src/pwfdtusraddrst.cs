/*
 * Assigns a user to an organizational restriction for a role, by passing a normalized user code
 * and a split "code@value" restriction string to `pwfassignuserorganizationalunit`. Its error code
 * is handed back unchanged as the procedure's result.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Programs
{
  public class pwfdtusraddrst : GeneXus.Procedure.GXProcedure
  {
    public pwfdtusraddrst( )
    {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    public pwfdtusraddrst( GeneXus.Application.IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    /// <summary>
    /// Returns the error code from the assignment procedure; 0 is the value set before the call.
    /// </summary>
    public void execute( string aP0_parmWFUsrCod ,
                         string aP1_rstState ,
                         int aP2_WFRolCod ,
                         out short aP3_WFError )
    {
      this.AV17parmWFUsrCod = aP0_parmWFUsrCod;
      this.AV15rstState = aP1_rstState;
      this.AV10WFRolCod = aP2_WFRolCod;
      this.AV11WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP3_WFError=this.AV11WFError;
   }

   /// <summary>
   /// Returns the same error code as execute, as a plain return value.
   /// </summary>
   public short executeUdp( string aP0_parmWFUsrCod ,
                            string aP1_rstState ,
                            int aP2_WFRolCod )
   {
      execute(aP0_parmWFUsrCod, aP1_rstState, aP2_WFRolCod, out aP3_WFError);
      return AV11WFError ;
   }

   public void executeSubmit( string aP0_parmWFUsrCod ,
                              string aP1_rstState ,
                              int aP2_WFRolCod ,
                              out short aP3_WFError )
   {
      this.AV17parmWFUsrCod = aP0_parmWFUsrCod;
      this.AV15rstState = aP1_rstState;
      this.AV10WFRolCod = aP2_WFRolCod;
      this.AV11WFError = 0 ;
      SubmitImpl();
      aP3_WFError=this.AV11WFError;
   }

    protected override void ExecutePrivate( )
    {
      AV11WFError = 0;
      // The user code is trimmed and upper-cased before the call, so " jdoe " and "JDOE" are
      // treated as the same user.
      AV9WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV17parmWFUsrCod));
      AV16pos = (short)(StringUtil.StringSearch( AV15rstState, "@", 1));
      // Without an "@", the restriction code and value stay at the empty strings set in initialize
      // and are passed on empty.
      if ( (0==AV16pos) )
      {
      }
      else
      {
         AV16pos = (short)(AV16pos-1);
         // Example: for "DEPT@Sales" the "@" is at 5, so the code is characters 1..4, "DEPT". pos
         // then moves to 6, and up to 100 characters from there give the value "Sales".
         AV13WFRstCod = StringUtil.Substring( AV15rstState, 1, AV16pos);
         AV16pos = (short)(AV16pos+2);
         AV14WFRstValue = StringUtil.Substring( AV15rstState, AV16pos, 100);
      }
      // The error goes through the GXt_int1 temporary because the callee writes it through an out
      // parameter.
      GXt_int1 = AV11WFError;
      // The first argument is always passed as an empty string from this procedure.
      new GXflow.Programs.pwfassignuserorganizationalunit(context ).execute(  "", AV9WFUsrCod, AV13WFRstCod, AV14WFRstValue, AV10WFRolCod, out  GXt_int1) ;
      AV11WFError = GXt_int1;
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

   /// <summary>
   /// Clears the parsed values so that a missing "@" leaves them empty.
   /// </summary>
   public override void initialize( )
   {
      AV9WFUsrCod = "";
      AV13WFRstCod = "";
      AV14WFRstValue = "";
   }

   private string GXflowDataStore
   { get {
           if ( _GXflowDataStore == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
              {
                 _GXflowDataStore =  "Default";
              }
           }
           return _GXflowDataStore ;
   } 
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDBSchema
   { get {
           if ( _GXflowDBSchema == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
              {
                 _GXflowDBSchema =  "";
              }
           }
           return _GXflowDBSchema ;
   } 
   }

   private static string _GXflowDBSchema=null ;
   private string GXFlowDeclareRI
   { get {
           if ( _GXFlowDeclareRI == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
              {
                 _GXFlowDeclareRI =  "";
              }
           }
           return _GXFlowDeclareRI ;
   } 
   }

   private static string _GXFlowDeclareRI=null ;
   private string GXflowDBSchemaPrefix
   { get {
           if ( GXflowDBSchema != string.Empty)
                 return GXflowDBSchema + ".";
            else
                 return string.Empty;
   } 
   }

   private short AV11WFError ;
   private short AV16pos ;
   private short GXt_int1 ;
   private int AV10WFRolCod ;
   private string AV15rstState ;
   private string AV17parmWFUsrCod ;
   private string AV9WFUsrCod ;
   private string AV13WFRstCod ;
   private string AV14WFRstValue ;
   private short aP3_WFError ;
}

}
