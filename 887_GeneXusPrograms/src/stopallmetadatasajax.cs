/*
 * Runs the procedure class GeneXus.Programs.astopallmetadatasajax by name with this procedure's
 * context. The constructors resolve ten named data stores from the context. execute makes the call
 * on the current thread, while executeSubmit queues a new instance on the thread pool.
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
public class stopallmetadatasajax : GXProcedure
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
public stopallmetadatasajax( )
{
	// Creates and owns its context; IsMain = true means cleanup closes that context's connections.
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
/// Uses the caller's context, so the connections stay open for the caller.
/// </summary>
public stopallmetadatasajax( IGxContext context )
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
	stopallmetadatasajax objstopallmetadatasajax;
	objstopallmetadatasajax = new stopallmetadatasajax();
	objstopallmetadatasajax.context.SetSubmitInitialConfig(context);
	objstopallmetadatasajax.initialize();
	// The caller does not wait; errors on the worker thread are logged under the event source and
	// rethrown.
	System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objstopallmetadatasajax);
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
		((stopallmetadatasajax)stateInfo).executePrivate();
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
	// The context goes to the target's constructor and execute is called with no arguments;
	// cleanup follows only if this call returns normally.
	ClassLoader.Execute("astopallmetadatasajax", "GeneXus.Programs.astopallmetadatasajax", new Object[] {context }, "execute", args);
	cleanup();
}

public void cleanup( )
{
	CloseOpenCursors();
	// Only the owner of the context closes its connections.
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
	// Clears the context error code before the call runs.
	context.Gx_err = 0;
}

}

}
