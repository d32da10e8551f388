/*
 * Changes the state of one workflow process instance, identified by its id, to a state given as a
 * string. The public execute overloads copy the arguments into fields, and ExecutePrivate does the
 * work in order: it logs the start, converts the state string to the internal state code, runs the
 * workflow state machine, commits or not according to the error code, logs the end and cleans up.
 * The error code returned to the caller is the one the state machine sets.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   [XmlSerializerFormat]
   public class pwfdtpichgstate : GXProcedure
   {
      /// <summary>
      /// Read from configuration once and cached in a static field shared by every instance; if the
      /// key is not configured, "Default" is used.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An unset schema is cached as the empty string, so the configuration is not read again.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// With schema "wf" this yields "wf.", which is put before table names; an empty schema adds
      /// no prefix.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
         }
      }

      /// <summary>
      /// The stand-alone entry point owns a new context and marks itself main, so cleanup also
      /// closes the connections of that context.
      /// </summary>
      public pwfdtpichgstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and is not main, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfdtpichgstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate so the program name used in the log text is
      /// already set.
      /// </summary>
      public void execute( long aP0_parmInsPrcId ,
                           string aP1_WFStrState ,
                           out short aP2_WFError )
      {
         this.AV14parmInsPrcId = aP0_parmInsPrcId;
         this.AV12WFStrState = aP1_WFStrState;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// The out value goes to a field that is not used afterwards; the result comes from
      /// AV9WFError.
      /// </summary>
      public short executeUdp( long aP0_parmInsPrcId ,
                               string aP1_WFStrState )
      {
         execute(aP0_parmInsPrcId, aP1_WFStrState, out aP2_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize here; the out value is whatever AV9WFError
      /// holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_parmInsPrcId ,
                                 string aP1_WFStrState ,
                                 out short aP2_WFError )
      {
         this.AV14parmInsPrcId = aP0_parmInsPrcId;
         this.AV12WFStrState = aP1_WFStrState;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         AV8WFInsPrcId = AV14parmInsPrcId;
         // For instance id 42 the log text is "PWFDTPIChgState(WFInsPrcId: 42)".
         AV15PgmLog = AV16Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFInsPrcId), 10, 0))+")";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV15PgmLog, "GXFLOW.API") ;
         GXt_char1 = AV13State;
         // The mode "I" is passed both here and to the state machine, which receives the converted
         // state and may write the instance id back through ref.
         new pwfstringstatetointernalstate(context ).execute(  AV12WFStrState,  "I", out  GXt_char1) ;
         AV13State = GXt_char1;
         GXt_int2 = 0;
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_int5 = 0;
         new pwfstatemachine(context ).execute( ref  GXt_int2,  "I",  "",  AV13State, out  GXt_char3, out  GXt_char4, ref  GXt_int5,  0, ref  AV8WFInsPrcId, out  AV9WFError) ;
         // The commit step gets the state machine's error code.
         new pwfcommit(context ).execute(  AV9WFError) ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV15PgmLog, StringUtil.LTrimStr( (decimal)(AV9WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API") ;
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

      public override void initialize( )
      {
         AV15PgmLog = "";
         AV16Pgmname = "";
         AV13State = "";
         GXt_char1 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV16Pgmname = "PWFDTPIChgState";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFDTPIChgState";
      }

      private short AV9WFError ;
      private int GXt_int5 ;
      private long AV14parmInsPrcId ;
      private long AV8WFInsPrcId ;
      private long GXt_int2 ;
      private string AV12WFStrState ;
      private string AV15PgmLog ;
      private string AV16Pgmname ;
      private string AV13State ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private short aP2_WFError ;

      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
   }

}
