/*
 * Tells whether a field offers grouping options. Special fields never do. Any other field does
 * only when its type code is "D" or "T". executeUdp returns the answer directly.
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
public class gxpl_hasgroupingoptions : GXProcedure
{
public gxpl_hasgroupingoptions( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

public gxpl_hasgroupingoptions( IGxContext context )
{
this.context = context;
IsMain = false;
}

public void execute( Sdtgxpl_Field aP0_Field ,
                        out bool aP1_HasGroupingOptions )
{
this.AV8Field = aP0_Field;
// Starts false, so every path returns a defined value.
this.AV9HasGroupingOptions = false ;
initialize();
executePrivate();
aP1_HasGroupingOptions=this.AV9HasGroupingOptions;
}

/// <summary>
/// Function form of execute that returns the flag instead of using an out parameter.
/// </summary>
public bool executeUdp( Sdtgxpl_Field aP0_Field )
{
execute(aP0_Field, out aP1_HasGroupingOptions);
return AV9HasGroupingOptions ;
}

public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                           out bool aP1_HasGroupingOptions )
{
gxpl_hasgroupingoptions objgxpl_hasgroupingoptions;
objgxpl_hasgroupingoptions = new gxpl_hasgroupingoptions();
objgxpl_hasgroupingoptions.AV8Field = aP0_Field;
objgxpl_hasgroupingoptions.AV9HasGroupingOptions = false ;
objgxpl_hasgroupingoptions.context.SetSubmitInitialConfig(context);
objgxpl_hasgroupingoptions.initialize();
Submit( executePrivateCatch,objgxpl_hasgroupingoptions);
aP1_HasGroupingOptions=this.AV9HasGroupingOptions;
}

void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_hasgroupingoptions)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
// A special field returns false before its type is checked.
if ( AV8Field.gxTpr_Isspecialfield )
{
AV9HasGroupingOptions = false;
}
else
{
// All other type codes yield false.
AV9HasGroupingOptions = StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "D")==0 || StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "T")==0;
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
}

private bool AV9HasGroupingOptions ;
private bool aP1_HasGroupingOptions ;
private Sdtgxpl_Field AV8Field ;
}

}
