/*
 * Looks up a dashboard's metadata, first in the application cache and otherwise in an XML catalog.
 * The cache key comes from the object name and alternate id. On a miss, the catalog in the private
 * folder is opened with its XSD schema and its Object elements are scanned. A case-insensitive
 * name match is preferred, and the first id match is used only if no name match follows. A
 * successful lookup is stored in the cache as JSON, so later calls skip the XML. executeUdp
 * returns only the found flag.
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
namespace QueryViewer.Services.metadata
{
public class gxpl_getdashboardinfo : GXProcedure
{
public gxpl_getdashboardinfo( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("GeneXusX");
}

public gxpl_getdashboardinfo( IGxContext context )
{
this.context = context;
IsMain = false;
}

public void execute( string aP0_AppNamespace ,
                        string aP1_PrivateFolder ,
                        string aP2_ObjectName ,
                        int aP3_Alt_ObjectId ,
                        out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                        out bool aP5_Found )
{
this.AV9AppNamespace = aP0_AppNamespace;
this.AV19PrivateFolder = aP1_PrivateFolder;
this.AV17ObjectName = aP2_ObjectName;
this.AV8Alt_ObjectId = aP3_Alt_ObjectId;
// A new result object per call, so a miss never returns data from an earlier lookup.
this.AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
this.AV12Found = false ;
initialize();
executePrivate();
aP4_DashboardInfo=this.AV16DashboardInfo;
aP5_Found=this.AV12Found;
}

public bool executeUdp( string aP0_AppNamespace ,
                        string aP1_PrivateFolder ,
                        string aP2_ObjectName ,
                        int aP3_Alt_ObjectId ,
                        out Sdtgxpl_DashboardInfo aP4_DashboardInfo )
{
execute(aP0_AppNamespace, aP1_PrivateFolder, aP2_ObjectName, aP3_Alt_ObjectId, out aP4_DashboardInfo, out aP5_Found);
return AV12Found ;
}

public void executeSubmit( string aP0_AppNamespace ,
                           string aP1_PrivateFolder ,
                           string aP2_ObjectName ,
                           int aP3_Alt_ObjectId ,
                           out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                           out bool aP5_Found )
{
gxpl_getdashboardinfo objgxpl_getdashboardinfo;
objgxpl_getdashboardinfo = new gxpl_getdashboardinfo();
objgxpl_getdashboardinfo.AV9AppNamespace = aP0_AppNamespace;
objgxpl_getdashboardinfo.AV19PrivateFolder = aP1_PrivateFolder;
objgxpl_getdashboardinfo.AV17ObjectName = aP2_ObjectName;
objgxpl_getdashboardinfo.AV8Alt_ObjectId = aP3_Alt_ObjectId;
objgxpl_getdashboardinfo.AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
objgxpl_getdashboardinfo.AV12Found = false ;
objgxpl_getdashboardinfo.context.SetSubmitInitialConfig(context);
objgxpl_getdashboardinfo.initialize();
Submit( executePrivateCatch,objgxpl_getdashboardinfo);
aP4_DashboardInfo=this.AV16DashboardInfo;
aP5_Found=this.AV12Found;
}

void executePrivateCatch( Object stateInfo )
{
try
{
((gxpl_getdashboardinfo)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
throw;
}
}

void executePrivate( )
{
GXt_Sdtgxpl_CacheKey1 = AV24CacheKey;
// The same key is used for both the cache read and the later cache write.
new QueryViewer.Services.gxpl_getdashboardinfocachekey(context ).execute(  AV17ObjectName,  AV8Alt_ObjectId, out  GXt_Sdtgxpl_CacheKey1) ;
AV24CacheKey = GXt_Sdtgxpl_CacheKey1;
GXt_boolean2 = AV12Found;
new QueryViewer.Services.gxpl_readfromapplicationcache(context ).execute(  AV24CacheKey, out  AV25CacheValue, out  GXt_boolean2) ;
AV12Found = GXt_boolean2;
// A cache hit is deserialized and the XML is not opened.
if ( AV12Found )
{
AV16DashboardInfo.FromJSonString(AV25CacheValue, null);
}
else
{
// With folder "P/" and namespace "App" the file is "P/App.DashboardViewerObjects.xml"; an empty
// namespace gives "P/DashboardViewerObjects.xml". The XSD name never carries the namespace.
AV20XMLName = AV19PrivateFolder + (StringUtil.StrCmp(AV9AppNamespace, "")==0 ? "" : AV9AppNamespace+".") + "DashboardViewerObjects.xml";
AV10File.Source = AV19PrivateFolder + "DashboardViewerObjects.xsd";
AV23XSDAbsoluteName = AV10File.GetAbsoluteName();
// The validation type and schema are set before Open.
AV21XMLReader.ValidationType = 3;
AV21XMLReader.AddSchema(AV23XSDAbsoluteName, "dv");
AV21XMLReader.Open( AV20XMLName );
// If the file fails to open, the scan is skipped and the result is not found.
if ( AV21XMLReader.ErrCode == 0 )
{
AV11Fin = false;
AV13FoundByName = false;
AV14FoundById = false;
// Stops at the end of the Object elements or at a name match. An id match does not stop the scan,
// so a later name match reloads the result over it.
while ( ! ( AV11Fin || AV13FoundByName ) )
{
AV15nReturn = AV21XMLReader.ReadType( 1, "Object");
if ( AV15nReturn == 0 )
{
AV11Fin = true;
}
else
{
AV13FoundByName = (StringUtil.StrCmp(StringUtil.Upper( AV17ObjectName), StringUtil.Upper( AV21XMLReader.GetAttributeByName("name")))==0);
if ( AV13FoundByName )
{
/* Execute user subroutine: 'LOAD FOUND OBJECT' */
S111 ();
if ( returnInSub )
{
this.cleanup();
if (true) return;
}
AV11Fin = true;
}
else
{
// Only the first id match is loaded, because later ones are ignored once FoundById is set.
if ( ! AV14FoundById )
{
// The id attribute is parsed as a number and compared with the alternate id as decimals.
AV14FoundById = (Convert.ToDecimal(AV8Alt_ObjectId)==NumberUtil.Val( AV21XMLReader.GetAttributeByName("id"), "."));
if ( AV14FoundById )
{
/* Execute user subroutine: 'LOAD FOUND OBJECT' */
S111 ();
if ( returnInSub )
{
this.cleanup();
if (true) return;
}
}
}
}
}
}
// Either kind of match counts as found. The result holds the last object loaded, which is the name
// match if there was one.
AV12Found = AV13FoundByName || AV14FoundById;
}
else
{
AV12Found = false;
}
// Closed whether or not the open succeeded.
AV21XMLReader.Close();
if ( AV12Found )
{
// Only hits are cached, so a missing dashboard is looked up in the XML on every call.
new QueryViewer.Services.gxpl_writetoapplicationcache(context ).execute(  AV24CacheKey,  AV16DashboardInfo.ToJSonString(false, true)) ;
}
}
cleanup();
}

/// <summary>
/// Copies the current Object element's attributes, then advances the reader to the next Spec
/// element and takes its text. Any scanning afterwards continues from that point.
/// </summary>
protected void S111( )
{
/* 'LOAD FOUND OBJECT' Routine */
returnInSub = false;
AV16DashboardInfo.gxTpr_Id = (int)(NumberUtil.Val( AV21XMLReader.GetAttributeByName(context.GetMessage( "id", "")), "."));
AV16DashboardInfo.gxTpr_Name = AV21XMLReader.GetAttributeByName("name");
AV16DashboardInfo.gxTpr_Integratedsecuritylevel = AV21XMLReader.GetAttributeByName("IntegratedSecurityLevel");
AV16DashboardInfo.gxTpr_Permissionprefix = AV21XMLReader.GetAttributeByName("PermissionPrefix");
AV15nReturn = AV21XMLReader.ReadType( 1, "Spec");
AV16DashboardInfo.gxTpr_Spec = AV21XMLReader.Value;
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
AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context);
AV24CacheKey = new Sdtgxpl_CacheKey(context);
GXt_Sdtgxpl_CacheKey1 = new Sdtgxpl_CacheKey(context);
AV25CacheValue = "";
AV20XMLName = "";
// The file and the reader both resolve paths against the application's physical path.
AV10File = new GxFile(context.GetPhysicalPath());
AV23XSDAbsoluteName = "";
AV21XMLReader = new GXXMLReader(context.GetPhysicalPath());
}

private int AV8Alt_ObjectId ;
private int AV15nReturn ;
private string AV9AppNamespace ;
private string AV19PrivateFolder ;
private string AV17ObjectName ;
private string AV25CacheValue ;
private string AV20XMLName ;
private string AV23XSDAbsoluteName ;
private bool AV12Found ;
private bool GXt_boolean2 ;
private bool AV11Fin ;
private bool AV13FoundByName ;
private bool AV14FoundById ;
private bool returnInSub ;
private Sdtgxpl_DashboardInfo aP4_DashboardInfo ;
private bool aP5_Found ;
private GXXMLReader AV21XMLReader ;
private GxFile AV10File ;
private Sdtgxpl_CacheKey AV24CacheKey ;
private Sdtgxpl_CacheKey GXt_Sdtgxpl_CacheKey1 ;
private Sdtgxpl_DashboardInfo AV16DashboardInfo ;
}

}
