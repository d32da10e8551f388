/*
 * Adds the named file to the HTTP response of the context it runs in, using a GxHttpResponse
 * created by initialize. It returns nothing, and the response goes to whatever request owns the
 * context.
 */
using System;
using System.Runtime;
using GeneXus;
using GeneXus.Application;
using GeneXus.Band;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.Model;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
namespace QueryViewer.Services
{
public class gxpl_sendfile : GXProcedure
{
public gxpl_sendfile( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

public gxpl_sendfile( IGxContext context )
{
this.context = context;
IsMain = false;
}

/// <summary>
/// The file name is passed as given, without any checks here.
/// </summary>
public void execute( string aP0_FileName )
{
this.AV9FileName = aP0_FileName;
initialize();
executePrivate();
}

public void executeSubmit( string aP0_FileName )
{
gxpl_sendfile objgxpl_sendfile;
objgxpl_sendfile = new gxpl_sendfile();
objgxpl_sendfile.AV9FileName = aP0_FileName;
objgxpl_sendfile.context.SetSubmitInitialConfig(context);
objgxpl_sendfile.initialize();
Submit( executePrivateCatch,objgxpl_sendfile);
}

void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_sendfile)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
// The response object must exist before this call, which is why initialize always runs before
// executePrivate.
AV8HttpResponse.AddFile(AV9FileName);
cleanup();
}

public override void cleanup( )
{
CloseOpenCursors();
if ( IsMain )
{
context.CloseConnections();
}
ExitApp();
}

protected void CloseOpenCursors( )
{
}

public override void initialize( )
{
// Bound to the procedure's context, so the file goes to that context's response.
AV8HttpResponse = new GxHttpResponse( context);
}

private string AV9FileName ;
private GxHttpResponse AV8HttpResponse ;
}

}
