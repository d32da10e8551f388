/*
 * Returns a fixed list of eight authentication type names. execute prepares the output collection,
 * ExecutePrivate appends the names in a set order and then calls cleanup, and the filled
 * collection is handed back through the out parameter.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
public class getallauthtypeidentityprovider : GXProcedure
{
/// <summary>
/// Used when the procedure runs on its own: it creates and loads its own context, and IsMain makes
/// cleanup close that context's connections.
/// </summary>
public getallauthtypeidentityprovider( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
IsMain = true;
context.SetDefaultTheme("Modern", false);
}

/// <summary>
/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's connections
/// open.
/// </summary>
public getallauthtypeidentityprovider( IGxContext context )
{
this.context = context;
IsMain = false;
}

public void execute( out GxSimpleCollection<string> aP0_AutTypeTypes )
{
this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
// initialize replaces the collection created on the line above, and that replacement is the one
// filled and returned.
initialize();
ExecutePrivate();
aP0_AutTypeTypes=this.AV8AutTypeTypes;
}

public GxSimpleCollection<string> executeUdp( )
{
// The out value goes into a field only so the call compiles; the result is read back from
// AV8AutTypeTypes.
execute(out aP0_AutTypeTypes);
return AV8AutTypeTypes ;
}

public void executeSubmit( out GxSimpleCollection<string> aP0_AutTypeTypes )
{
this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
SubmitImpl();
aP0_AutTypeTypes=this.AV8AutTypeTypes;
}

protected override void ExecutePrivate( )
{
this.AV8AutTypeTypes.Add(((String)"AppleID"), 0);
this.AV8AutTypeTypes.Add(((String)"Facebook"), 0);
this.AV8AutTypeTypes.Add(((String)"GAMRemote"), 0);
this.AV8AutTypeTypes.Add(((String)"Google"), 0);
this.AV8AutTypeTypes.Add(((String)"Oauth20"), 0);
this.AV8AutTypeTypes.Add(((String)"Twitter"), 0);
this.AV8AutTypeTypes.Add(((String)"Saml20"), 0);
this.AV8AutTypeTypes.Add(((String)"WeChat"), 0);
cleanup();
}

public override void cleanup( )
{
   CloseCursors();
   // Only a procedure that created its own context closes its connections.
   if ( IsMain )
   {
      context.CloseConnections();
   }
   ExitApp();
}

public override void initialize( )
{
AV8AutTypeTypes = new GxSimpleCollection<string>();
}

private GxSimpleCollection<string> AV8AutTypeTypes ;
private GxSimpleCollection<string> aP0_AutTypeTypes ;
}
}
