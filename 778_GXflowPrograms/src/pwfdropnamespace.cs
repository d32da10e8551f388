/*
 * Returns the last dot-separated part of a full application name after trimming it; for example
 * "Acme.Sales.Orders" yields "Orders". It touches no database. initialize only creates the split
 * collection, executePrivate does the splitting, and cleanup then ends the run. The same result is
 * exposed through execute, executeUdp and a queued executeSubmit.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
  public class pwfdropnamespace : GeneXus.Procedure.GXProcedure {

    public pwfdropnamespace( )
    {
      // This constructor owns its context, so cleanup will close its connections.
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfdropnamespace (  IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_fullAppName ,
                         out string aP1_app )
    {
       this.AV8fullAppName = aP0_fullAppName;
       this.AV10app = "" ;
       initialize();
       executePrivate();
       aP1_app=this.AV10app;
    }

    public string executeUdp( string aP0_fullAppName )
    {
       this.AV8fullAppName = aP0_fullAppName;
       this.AV10app = "" ;
       initialize();
       executePrivate();
       aP1_app=this.AV10app;
       return AV10app ;
    }

    public void executeSubmit( string aP0_fullAppName ,
                               out string aP1_app )
    {
       pwfdropnamespace objpwfdropnamespace;
       objpwfdropnamespace = new pwfdropnamespace();
       objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
       objpwfdropnamespace.AV10app = "" ;
       objpwfdropnamespace.context.SetSubmitInitialConfig(context);
       objpwfdropnamespace.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdropnamespace);
       // The out value comes from this instance's AV10app and not from the queued instance, so it
       // does not carry the background result.
       aP1_app=this.AV10app;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pwfdropnamespace)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The exception is logged to the event log, then rethrown on the pool thread.
          GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
          throw e ;
       }
    }

    private void executePrivate( )
    {
      // Trimming first means surrounding blanks do not end up inside the first or last segment.
      AV10app = StringUtil.Trim( AV8fullAppName);
      // The dot is escaped because the pattern is a regular expression, where a bare dot would
      // match any character.
      AV9split = GxRegex.Split( AV10app, "\\.");
      // If the split yields no elements, AV10app keeps the trimmed full name.
      if ( AV9split.Count > 0 )
      {
         // Index Count selects the last element under the collection's one-based indexing; a name
         // with no dots splits into one element, the whole trimmed name.
         AV10app = AV9split.GetString(AV9split.Count);
      }
      cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       // Connections are closed only when this procedure created its own context.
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
       // The collection is created here, so executePrivate must run after initialize.
       AV9split = new GxSimpleCollection<string>();
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private string AV8fullAppName ;
    private string AV10app ;
    private string aP1_app ;
    private GeneXus.Utils.GxSimpleCollection<string> AV9split ;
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
    /// Gives "schema." when a schema is configured and "" otherwise; the value is cached per
    /// process through the static fields below.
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
