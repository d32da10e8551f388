/*
 * Builds a screen-detail result for a query menu. It fills it with the search text, the menu and a
 * bracketed list of dynamic property entries that sets the form caption. The procedure class
 * records a per-id session flag, so the caption entry is built only on the first call for a given
 * gxid in a session. The REST service class authenticates the request, turns the gxid text into a
 * number and runs the procedure on the request's context. It then wraps the filled result for the
 * JSON response.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
namespace Jalnora.GXquery.SD
{
 public class gxquerysdqueriesipad_level_detail : GXProcedure
 {
  /// <summary>
  /// Owns a fresh context and loads its data stores; IsMain true makes cleanup close that context's
  /// connections.
  /// </summary>
  public gxquerysdqueriesipad_level_detail( )
  {
   context = (IGxContext) new GxContext();
   DataStoreUtil.LoadDataStores( context);
   IsMain = true;
  }
  /// <summary>
  /// Shares the caller's context; IsMain false keeps cleanup from closing connections the caller
  /// still uses.
  /// </summary>
  public gxquerysdqueriesipad_level_detail( IGxContext context )
  {
   this.context = context;
   IsMain = false;
  }
  public void release( )
  {
  }
  /// <summary>
  /// Copies the arguments into fields and creates an empty result. initialize must run before
  /// executePrivate, because it binds the session and resets the property buffer that
  /// executePrivate appends to.
  /// </summary>
  public void execute( string aP0_menu ,
                       string aP1_parentNodeType ,
                       string aP2_parentNodeName ,
                       string aP3_search ,
                       int aP4_gxid ,
                       out SdtGXquerySDQueriesIpad_Level_DetailSdt aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt )
  {
   this.AV21menu = aP0_menu;
   this.AV15parentNodeType = aP1_parentNodeType;
   this.AV11parentNodeName = aP2_parentNodeName;
   this.AV20search = aP3_search;
   this.AV25gxid = aP4_gxid;
   this.AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt = new SdtGXquerySDQueriesIpad_Level_DetailSdt(context) ;
   initialize();
   executePrivate();
   aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt=this.AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt;
  }

  public SdtGXquerySDQueriesIpad_Level_DetailSdt executeUdp( string aP0_menu ,
                                                             string aP1_parentNodeType ,
                                                             string aP2_parentNodeName ,
                                                             string aP3_search ,
                                                             int aP4_gxid )
  {
   // The out argument lands in a field, and the method returns AV29, the same object execute
   // filled.
   execute(aP0_menu, aP1_parentNodeType, aP2_parentNodeName, aP3_search, aP4_gxid, out aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt);
   return AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt ;
  }

  /// <summary>
  /// Prepares a separate instance with its own context, copied from this one's settings, and queues
  /// its work on the thread pool. It returns without waiting for that work to run.
  /// </summary>
  public void executeSubmit( string aP0_menu ,
                             string aP1_parentNodeType ,
                             string aP2_parentNodeName ,
                             string aP3_search ,
                             int aP4_gxid ,
                             out SdtGXquerySDQueriesIpad_Level_DetailSdt aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt )
  {
   gxquerysdqueriesipad_level_detail objgxquerysdqueriesipad_level_detail;
   objgxquerysdqueriesipad_level_detail = new gxquerysdqueriesipad_level_detail();
   objgxquerysdqueriesipad_level_detail.AV21menu = aP0_menu;
   objgxquerysdqueriesipad_level_detail.AV15parentNodeType = aP1_parentNodeType;
   objgxquerysdqueriesipad_level_detail.AV11parentNodeName = aP2_parentNodeName;
   objgxquerysdqueriesipad_level_detail.AV20search = aP3_search;
   objgxquerysdqueriesipad_level_detail.AV25gxid = aP4_gxid;
   objgxquerysdqueriesipad_level_detail.AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt = new SdtGXquerySDQueriesIpad_Level_DetailSdt(context) ;
   objgxquerysdqueriesipad_level_detail.context.SetSubmitInitialConfig(context);
   objgxquerysdqueriesipad_level_detail.initialize();
   ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgxquerysdqueriesipad_level_detail);
   aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt=this.AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt;
  }

  private void executePrivateCatch( object stateInfo )
  {
   try
   {
    ((gxquerysdqueriesipad_level_detail)stateInfo).executePrivate();
   }
   catch ( Exception e)
   {
    // Logs the failure under this source name before rethrowing, so the background failure is
    // recorded.
    GXUtil.SaveToEventLog("GXquerySD40U2New", e);
    throw;
   }
  }

  void executePrivate( )
  {
   // Builds the session key prefix from gxid, formatted as an integer of length 8 with no
   // decimals. Every session value this call writes uses this prefix.
   Gxids = "gxid_" + StringUtil.Str( (decimal)(AV25gxid), 8, 0);
   // An empty stored value means this gxid has not been seen in the session. Setting "true" right
   // after makes later calls with the same gxid skip the caption and return "[  ]" as the property
   // list.
   if ( StringUtil.StrCmp(gxwebsession.Get(Gxids), "") == 0 )
   {
    gxwebsession.Set(Gxids, "true");
    if ( StringUtil.StrCmp(AV21menu, "SELECT_QUERY") == 0 )
    {
     // A parent name that is blank after right-trimming, or equal to the localized "null" text,
     // falls back to the default localized caption.
     if ( StringUtil.StrCmp(AV11parentNodeName, context.GetMessage( "null", "")) == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV11parentNodeName)) )
     {
      // Each entry is prefixed with ", " only when the buffer already holds text. Since the buffer
      // starts empty, a single caption gives "[\"Form\",\"Caption\",\"Select Query\"]".
      Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ") + "[\"Form\",\"Caption\",\"" + context.GetMessage( "Select Query", "") + "\"]";
     }
     else
     {
      // The user-supplied name is escaped so quotes or control characters cannot break the
      // surrounding array text.
      Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ") + "[\"Form\",\"Caption\",\"" + JsonStringEscape( AV11parentNodeName) + "\"]";
     }
    }
    else if ( StringUtil.StrCmp(AV21menu, "RECENT_QUERIES") == 0 )
    {
     Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ") + "[\"Form\",\"Caption\",\"" + context.GetMessage( "Recent Queries", "") + "\"]";
    }
    // Stores the node fields under keys made of the prefix plus a variable name, e.g. "gxid_" plus
    // the formatted id plus "gxvar_Nodetype".
    gxwebsession.Set(Gxids + "gxvar_Nodetype", AV12nodeType);
    gxwebsession.Set(Gxids + "gxvar_Nodeicon", AV32Nodeicon_GXI);
    gxwebsession.Set(Gxids + "gxvar_Nodename", AV13nodeName);
    gxwebsession.Set(Gxids + "gxvar_Nodedescription", AV17nodeDescription);
   }
   AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt.gxTpr_Search = AV20search;
   AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt.gxTpr_Menu = AV21menu;
   // Wraps the collected entries in brackets, e.g. "[ " + entry + " ]". The buffer is then cleared
   // so no entry carries over to another call on this instance.
   AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt.gxTpr_Gxdynprop = "[ " + Gxdynprop + " ]";
   Gxdynprop = "";
   cleanup();
  }

  private static string JsonStringEscape( string value )
  {
   System.Text.StringBuilder sb = new System.Text.StringBuilder();
   foreach ( char c in (value ?? "") )
   {
    switch ( c )
    {
     case '"': sb.Append("\\\""); break;
     case '\\': sb.Append("\\\\"); break;
     case '\n': sb.Append("\\n"); break;
     case '\r': sb.Append("\\r"); break;
     case '\t': sb.Append("\\t"); break;
     case '\b': sb.Append("\\b"); break;
     case '\f': sb.Append("\\f"); break;
     default:
      if ( c < ' ' || c == '\u2028' || c == '\u2029' )
      {
       sb.Append("\\u").Append(((int)c).ToString("x4"));
      }
      else
      {
       sb.Append(c);
      }
      break;
    }
   }
   return sb.ToString();
  }

  /// <summary>
  /// Connections are closed only by an instance that created its own context, then the procedure
  /// exit runs.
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
  /// Resets every working string to empty and clears the context error code. It also binds the web
  /// session that executePrivate reads and writes.
  /// </summary>
  public override void initialize( )
  {
   Gxids = "";
   gxwebsession = context.GetSession();
   Gxdynprop = "";
   AV12nodeType = "";
   AV32Nodeicon_GXI = "";
   AV13nodeName = "";
   AV17nodeDescription = "";
   context.Gx_err = 0;
  }

  private int AV25gxid ;
  private string AV21menu ;
  private string AV15parentNodeType ;
  private string AV11parentNodeName ;
  private string AV20search ;
  /// <summary>
  /// Session key prefix derived from gxid; set in executePrivate.
  /// </summary>
  private string Gxids ;
  private string AV12nodeType ;
  private string AV13nodeName ;
  private string AV17nodeDescription ;
  /// <summary>
  /// Comma-separated dynamic property entries for the current call, bracketed into the result and
  /// then cleared.
  /// </summary>
  private string Gxdynprop ;
  private string AV32Nodeicon_GXI ;
  private IGxSession gxwebsession ;
  private SdtGXquerySDQueriesIpad_Level_DetailSdt aP5_GXM1GXquerySDQueriesIpad_Level_DetailSdt ;
  private SdtGXquerySDQueriesIpad_Level_DetailSdt AV29GXM1GXquerySDQueriesIpad_Level_DetailSdt ;
 }

 [System.ServiceModel.ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdqueriesipad_level_detail_services")]
 [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
 [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
 public class gxquerysdqueriesipad_level_detail_services : GxRestService
 {
  /// <summary>
  /// Requests to this service go through integrated security, at the low level given below.
  /// </summary>
  protected override bool IntegratedSecurityEnabled
  {
   get {
    return true ;
   }
  }

  protected override GAMSecurityLevel IntegratedSecurityLevel
  {
   get {
    return GAMSecurityLevel.SecurityLow ;
   }
  }

  [OperationContract]
  [System.ServiceModel.Web.WebInvoke(Method = "GET" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare ,ResponseFormat =  WebMessageFormat.Json ,UriTemplate = "/?menu={menu}&parentNodeType={parentNodeType}&parentNodeName={parentNodeName}&search={search}&gxid={gxid}")]
  public SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface execute( string menu ,
                                                                        string parentNodeType ,
                                                                        string parentNodeName ,
                                                                        string search ,
                                                                        string gxid )
  {
   SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface objSdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface = new SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface();
   try
   {
    permissionPrefix="";
    // An unauthenticated request or a failed header check ends with a null result before any
    // procedure work is done.
    if (!IsAuthenticated())
    {
     return null;
    }
    if (!ProcessHeaders("gxquerysdqueriesipad_level_detail"))
    {
     return null;
    }
    gxquerysdqueriesipad_level_detail worker = new gxquerysdqueriesipad_level_detail(context);
    // RunAsMain decides whether the worker's cleanup closes the shared context's connections.
    worker.IsMain = RunAsMain;
    int gxid_Number;
    // The id arrives as text and is parsed with "." as decimal separator. The cast to int drops
    // any fraction, e.g. "12.7" gives 12.
    gxid_Number = (int)(NumberUtil.Val( gxid, "."));
    SdtGXquerySDQueriesIpad_Level_DetailSdt objgxquerysdqueriesipad_level_detail_sdt;
    objgxquerysdqueriesipad_level_detail_sdt = objSdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface.sdt;
    // The out argument replaces the placeholder taken from the fresh interface object with the
    // worker's filled result.
    worker.execute(menu,parentNodeType,parentNodeName,search,gxid_Number,out objgxquerysdqueriesipad_level_detail_sdt);
    worker.cleanup();
    objSdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface = new SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface(objgxquerysdqueriesipad_level_detail_sdt);
    return objSdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface ;
   }
   catch ( Exception e)
   {
    // Exceptions are handed to WebException, and control falls through to return null after the
    // finally block.
    WebException(e) ;
   }
   finally 
   {
    // Cleanup runs whether the call returned, failed or was refused.
    Cleanup();
   }
   return null;
  }
 }

}
