/*
 * Maps a data-type name to a one-letter code: BOOLEAN becomes B, NUMERIC N, DATE D, DATETIME T,
 * and anything else C. The input is upper-cased before each comparison, so letter case does not
 * matter, but otherwise the match must be exact.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
 public class strtoattdatatype : GXProcedure
 {
    String AV8Str;
    String aP1_AttDataType;
    private String AV9AttDataType ;

    public strtoattdatatype( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("GXquery");
    }

    public strtoattdatatype( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_Str ,
                         out string aP1_AttDataType )
    {
       this.AV8Str = aP0_Str;
       // The result is cleared before each run, so the out value never carries a previous result.
       this.AV9AttDataType = "" ;
       initialize();
       executePrivate();
       aP1_AttDataType=this.AV9AttDataType;
    }

    public String executeUdp( string aP0_Str )
    {
       execute(aP0_Str, out aP1_AttDataType);
       return AV9AttDataType ;
    }

    public void executeSubmit( string aP0_Str ,
                               out string aP1_AttDataType )
    {
       strtoattdatatype objstrtoattdatatype;
       objstrtoattdatatype = new strtoattdatatype();
       objstrtoattdatatype.AV8Str = aP0_Str;
       objstrtoattdatatype.AV9AttDataType = "" ;
       objstrtoattdatatype.context.SetSubmitInitialConfig(context);
       objstrtoattdatatype.initialize();
       // The queued instance computes its own value, so the out value here is this instance's
       // empty string.
       ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objstrtoattdatatype);
       aP1_AttDataType=this.AV9AttDataType;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((strtoattdatatype)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GXquery40U2HF", e);
          throw ;
       }
    }

    private void executePrivate( )
    {
       // For example, 'DateTime' upper-cases to 'DATETIME' and matches the fourth branch, giving
       // T. ' date' with a leading blank matches nothing and falls through to C.
       if ( StringUtil.StrCmp(StringUtil.Upper( AV8Str), "BOOLEAN") == 0 )
       {
          AV9AttDataType = "B";
       }
       else if ( StringUtil.StrCmp(StringUtil.Upper( AV8Str), "NUMERIC") == 0 )
       {
          AV9AttDataType = "N";
       }
       else if ( StringUtil.StrCmp(StringUtil.Upper( AV8Str), "DATE") == 0 )
       {
          AV9AttDataType = "D";
       }
       else if ( StringUtil.StrCmp(StringUtil.Upper( AV8Str), "DATETIME") == 0 )
       {
          AV9AttDataType = "T";
       }
       else
       {
          // This is the default for empty or unrecognized input, including other names such as
          // VARCHAR.
          AV9AttDataType = "C";
       }
       cleanup();
    }

    public void cleanup( )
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
       // Resets the context error code, which is the only preparation this procedure needs.
       context.Gx_err = 0;
    }

 }
}
