/*
 * Turns a style setting into either inline CSS or a class marker. A value containing a colon is
 * treated as inline style and returned as is. Any other non-empty value is wrapped as
 * gxpl_cssReplace(value), and an empty value stays empty. For example, "color:red" is returned
 * unchanged, while "Title" becomes "gxpl_cssReplace(Title)".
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
public class gxpl_styleorclass : GXProcedure
{
public gxpl_styleorclass( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

public gxpl_styleorclass( IGxContext context )
{
this.context = context;
IsMain = false;
}

public void execute( string aP0_Style ,
                        out string aP1_StyleOrClass )
{
this.AV8Style = aP0_Style;
// Starts empty, so callers get "" if nothing else is assigned.
this.AV9StyleOrClass = "" ;
initialize();
executePrivate();
aP1_StyleOrClass=this.AV9StyleOrClass;
}

/// <summary>
/// Function form that returns the result instead of using an out parameter.
/// </summary>
public string executeUdp( string aP0_Style )
{
execute(aP0_Style, out aP1_StyleOrClass);
return AV9StyleOrClass ;
}

public void executeSubmit( string aP0_Style ,
                           out string aP1_StyleOrClass )
{
gxpl_styleorclass objgxpl_styleorclass;
objgxpl_styleorclass = new gxpl_styleorclass();
objgxpl_styleorclass.AV8Style = aP0_Style;
objgxpl_styleorclass.AV9StyleOrClass = "" ;
objgxpl_styleorclass.context.SetSubmitInitialConfig(context);
objgxpl_styleorclass.initialize();
Submit( executePrivateCatch,objgxpl_styleorclass);
aP1_StyleOrClass=this.AV9StyleOrClass;
}

void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_styleorclass)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
if ( StringUtil.StrCmp(AV8Style, "") != 0 )
{
// StringSearch starts at position 1 and returns a positive position when a colon is found
// anywhere.
if ( StringUtil.StringSearch( AV8Style, ":", 1) > 0 )
{
AV9StyleOrClass = AV8Style;
}
else
{
// No colon means the value is taken to be a class name and wrapped in the marker form.
AV9StyleOrClass = "gxpl_cssReplace("+AV8Style+")";
}
}
else
{
// The empty case returns the input itself.
AV9StyleOrClass = AV8Style;
}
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
AV9StyleOrClass = "";
}

private string AV8Style ;
private string AV9StyleOrClass ;
private string aP1_StyleOrClass ;
}

}
