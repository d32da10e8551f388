/*
 * Runs the procedure class GeneXus.Programs.astartallmetadatasajax by name, passing this
 * procedure's context to it. Both constructors look up ten named data stores from the context.
 * execute makes the call synchronously. executeSubmit builds a new instance and makes the call on
 * a thread pool thread.
 */
using System;
using GeneXus.Builtin;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
namespace GeneXus.Programs {
public class startallmetadatasajax : GXProcedure
{
private IGxDataStore dsDB2400 ;
private IGxDataStore dsDB2Common ;
private IGxDataStore dsAS400 ;
private IGxDataStore dsInformix ;
private IGxDataStore dsMySQL ;
private IGxDataStore dsPostgreSQL ;
private IGxDataStore dsOracle ;
private IGxDataStore dsSQLServer ;
private IGxDataStore dsGAM ;
private IGxDataStore dsDefault ;
private Object[] args ;
public startallmetadatasajax( )
{
	// Owns a fresh context with data stores loaded; IsMain = true lets cleanup close its
	// connections.
	context = new GxContext( ) ;
	DataStoreUtil.LoadDataStores( context);
	dsDB2400 = context.GetDataStore("DB2400");
	dsDB2Common = context.GetDataStore("DB2Common");
	dsAS400 = context.GetDataStore("AS400");
	dsInformix = context.GetDataStore("Informix");
	dsMySQL = context.GetDataStore("MySQL");
	dsPostgreSQL = context.GetDataStore("PostgreSQL");
	dsOracle = context.GetDataStore("Oracle");
	dsSQLServer = context.GetDataStore("SQLServer");
	dsGAM = context.GetDataStore("GAM");
	dsDefault = context.GetDataStore("Default");
	IsMain = true;
}

/// <summary>
/// Reuses the caller's context and leaves its connections open on cleanup.
/// </summary>
public startallmetadatasajax( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsDB2400 = context.GetDataStore("DB2400");
	dsDB2Common = context.GetDataStore("DB2Common");
	dsAS400 = context.GetDataStore("AS400");
	dsInformix = context.GetDataStore("Informix");
	dsMySQL = context.GetDataStore("MySQL");
	dsPostgreSQL = context.GetDataStore("PostgreSQL");
	dsOracle = context.GetDataStore("Oracle");
	dsSQLServer = context.GetDataStore("SQLServer");
	dsGAM = context.GetDataStore("GAM");
	dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

public void execute( )
{
	initialize();
	executePrivate();
}

public void executeSubmit( )
{
	startallmetadatasajax objstartallmetadatasajax;
	objstartallmetadatasajax = new startallmetadatasajax();
	objstartallmetadatasajax.context.SetSubmitInitialConfig(context);
	objstartallmetadatasajax.initialize();
	// Returns as soon as the work is queued; failures on the worker thread are logged and rethrown
	// there.
	System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objstartallmetadatasajax);
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
		((startallmetadatasajax)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("GXquery40U2HF", e);
		throw;
	}
}

void executePrivate( )
{
	args = new Object[] {} ;
	// The context is passed as the constructor argument and execute is invoked with the empty args
	// array, so the target's execute takes no parameters.
	ClassLoader.Execute("astartallmetadatasajax", "GeneXus.Programs.astartallmetadatasajax", new Object[] {context }, "execute", args);
	cleanup();
}

public void cleanup( )
{
	CloseOpenCursors();
	// Connections close only when this instance created the context.
	if ( IsMain )
	{
	context.CloseConnections();
	}
}

protected void CloseOpenCursors( )
{
}

public override void initialize( )
{
	// Resets the context error code before the call runs.
	context.Gx_err = 0;
}

}

}
