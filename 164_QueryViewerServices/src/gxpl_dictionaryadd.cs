/*
 * Inserts a key and value into a dictionary kept as two parallel collections: a key list and a
 * list of key/value entries. gxpl_searchvalueposition finds whether the key exists and where it
 * belongs. A new key goes into both lists at that same position, so the lists stay aligned. An
 * existing key leaves the dictionary unchanged, so the first value added for a key is kept and
 * later ones are ignored.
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
public class gxpl_dictionaryadd : GXProcedure
{
public gxpl_dictionaryadd( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

public gxpl_dictionaryadd( IGxContext context )
{
this.context = context;
IsMain = false;
}

public void execute( ref Sdtgxpl_Dictionary aP0_Dictionary ,
                        string aP1_Key ,
                        string aP2_Value )
{
// The dictionary object is updated in place; the ref parameter is reassigned only at the end.
this.AV8Dictionary = aP0_Dictionary;
this.AV11Key = aP1_Key;
this.AV13Value = aP2_Value;
initialize();
executePrivate();
aP0_Dictionary=this.AV8Dictionary;
}

public void executeSubmit( ref Sdtgxpl_Dictionary aP0_Dictionary ,
                           string aP1_Key ,
                           string aP2_Value )
{
gxpl_dictionaryadd objgxpl_dictionaryadd;
objgxpl_dictionaryadd = new gxpl_dictionaryadd();
objgxpl_dictionaryadd.AV8Dictionary = aP0_Dictionary;
objgxpl_dictionaryadd.AV11Key = aP1_Key;
objgxpl_dictionaryadd.AV13Value = aP2_Value;
objgxpl_dictionaryadd.context.SetSubmitInitialConfig(context);
objgxpl_dictionaryadd.initialize();
Submit( executePrivateCatch,objgxpl_dictionaryadd);
aP0_Dictionary=this.AV8Dictionary;
}

void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_dictionaryadd)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
// The key type is passed so the search compares keys by their declared type. Position is used only
// when the key is not found.
new QueryViewer.Services.gxpl_searchvalueposition(context ).execute(  AV8Dictionary.gxTpr_Keys,  AV11Key,  AV8Dictionary.gxTpr_Keysgxtype, out  AV12Position, out  AV10Found) ;
if ( ! AV10Found )
{
// Both collections receive the new item at the same Position, which keeps the key at index n
// matching entry n.
AV8Dictionary.gxTpr_Keys.Add(AV11Key, AV12Position);
AV9Entry = new Sdtgxpl_KeyValuePair(context);
AV9Entry.gxTpr_Key = AV11Key;
AV9Entry.gxTpr_Value = AV13Value;
AV8Dictionary.gxTpr_Entries.Add(AV9Entry, AV12Position);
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

/// <summary>
/// Gives the entry a default object; a new one is created again for each insert.
/// </summary>
public override void initialize( )
{
AV9Entry = new Sdtgxpl_KeyValuePair(context);
}

private int AV12Position ;
private string AV11Key ;
private string AV13Value ;
private bool AV10Found ;
private Sdtgxpl_Dictionary aP0_Dictionary ;
private Sdtgxpl_Dictionary AV8Dictionary ;
private Sdtgxpl_KeyValuePair AV9Entry ;
}

}
