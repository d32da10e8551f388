/*
 * Counts metadata entries by status. executePrivate fetches the metadata collection through
 * getmetadatas and walks it once. For each entry it adds one to the short counter for its status:
 * Started, Stopped, Loading, Exporting or LoadFailed. Entries with any other status add to no
 * counter. execute, executeUdp and executeSubmit first zero the counters and call initialize so
 * the collections exist, then run executePrivate either directly or on a thread pool thread. For
 * example, statuses Started, Loading, Started and Paused give 2 started, 1 loading and 0 for the
 * other three.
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
public class calculatecantmetadatas : GXProcedure
{
/// <summary>
/// Builds and owns a new context with data stores loaded; IsMain = true makes cleanup close that
/// context's connections.
/// </summary>
public calculatecantmetadatas( )
{
	/* Constructor for GUI Procedure */
	context = new GxContext( ) ;
	DataStoreUtil.LoadDataStores( context);
	IsMain = true;
	context.SetDefaultTheme("GXquery");
}

/// <summary>
/// Shares the caller's context; IsMain = false leaves its connections open for the caller to
/// manage.
/// </summary>
public calculatecantmetadatas( IGxContext context )
{
	this.context = context;
	IsMain = false;
}

public void release( )
{
}

public void execute( out short aP0_CantStarted ,
                     out short aP1_CantStopped ,
                     out short aP2_CantLoading ,
                     out short aP3_CantExporting ,
                     out short aP4_CantLoadFailed )
{
	this.AV10CantStarted = 0 ;
	this.AV11CantStopped = 0 ;
	this.AV9CantLoading = 0 ;
	this.AV14CantExporting = 0 ;
	this.AV8CantLoadFailed = 0 ;
	// initialize must come before executePrivate because it creates the collections the loop reads
	// and resets Gx_err.
	initialize();
	executePrivate();
	aP0_CantStarted=this.AV10CantStarted;
	aP1_CantStopped=this.AV11CantStopped;
	aP2_CantLoading=this.AV9CantLoading;
	aP3_CantExporting=this.AV14CantExporting;
	aP4_CantLoadFailed=this.AV8CantLoadFailed;
}

/// <summary>
/// Returns the LoadFailed count instead of taking a fifth out parameter; the private
/// aP4_CantLoadFailed field is passed as the fifth out argument, so execute writes there as well.
/// </summary>
public short executeUdp( out short aP0_CantStarted ,
                        out short aP1_CantStopped ,
                        out short aP2_CantLoading ,
                        out short aP3_CantExporting )
{
	execute(out aP0_CantStarted, out aP1_CantStopped, out aP2_CantLoading, out aP3_CantExporting, out aP4_CantLoadFailed);
	return AV8CantLoadFailed ;
}

public void executeSubmit( out short aP0_CantStarted ,
                           out short aP1_CantStopped ,
                           out short aP2_CantLoading ,
                           out short aP3_CantExporting ,
                           out short aP4_CantLoadFailed )
{
	calculatecantmetadatas objcalculatecantmetadatas;
	// A separate instance made with the parameterless constructor gets its own context, and
	// SetSubmitInitialConfig is given this instance's context; the counting then runs on that
	// object from a thread pool thread.
	objcalculatecantmetadatas = new calculatecantmetadatas();
	objcalculatecantmetadatas.AV10CantStarted = 0 ;
	objcalculatecantmetadatas.AV11CantStopped = 0 ;
	objcalculatecantmetadatas.AV9CantLoading = 0 ;
	objcalculatecantmetadatas.AV14CantExporting = 0 ;
	objcalculatecantmetadatas.AV8CantLoadFailed = 0 ;
	objcalculatecantmetadatas.context.SetSubmitInitialConfig(context);
	objcalculatecantmetadatas.initialize();
	System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcalculatecantmetadatas);
	aP0_CantStarted=this.AV10CantStarted;
	aP1_CantStopped=this.AV11CantStopped;
	aP2_CantLoading=this.AV9CantLoading;
	aP3_CantExporting=this.AV14CantExporting;
	aP4_CantLoadFailed=this.AV8CantLoadFailed;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
		((calculatecantmetadatas)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		// Logs the failure under this event source, then rethrows so the exception is not
		// swallowed.
		GXUtil.SaveToEventLog("GXquery40U2HF", e);
		throw;
	}
}

void executePrivate( )
{
	GXt_objcol_SdtGXqueryMetadata1 = AV13Metadatas;
	new getmetadatas(context ).execute(  false, out  GXt_objcol_SdtGXqueryMetadata1) ;
	AV13Metadatas = GXt_objcol_SdtGXqueryMetadata1;
	AV10CantStarted = 0;
	AV11CantStopped = 0;
	AV9CantLoading = 0;
	AV14CantExporting = 0;
	AV8CantLoadFailed = 0;
	// The collection is indexed from 1 to Count inclusive; an empty collection skips the loop and
	// all five counters stay 0.
	AV17GXV1 = 1;
	while ( AV17GXV1 <= AV13Metadatas.Count )
	{
		AV12Metadata = ((SdtGXqueryMetadata)AV13Metadatas.Item(AV17GXV1));
		// Each status is tested in turn and only the first match is counted, so an entry adds to
		// exactly one counter or to none.
		if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "Started") == 0 ) )
		{
			// The sum is cast back to short; past 32767 an unchecked cast wraps to a negative
			// value.
			AV10CantStarted = (short)(AV10CantStarted+1);
		}
		else
		{
			if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "Stopped") == 0 ) )
			{
				AV11CantStopped = (short)(AV11CantStopped+1);
			}
			else
			{
				if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "Loading") == 0 ) )
				{
					AV9CantLoading = (short)(AV9CantLoading+1);
				}
				else
				{
					if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "Exporting") == 0 ) )
					{
						AV14CantExporting = (short)(AV14CantExporting+1);
					}
					else
					{
						if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "LoadFailed") == 0 ) )
						{
							AV8CantLoadFailed = (short)(AV8CantLoadFailed+1);
						}
					}
				}
			}
		}
		AV17GXV1 = (int)(AV17GXV1+1);
	}
	// Reached only when fetching and counting finish without an exception.
	cleanup();
}

public void cleanup( )
{
	CloseOpenCursors();
	// Only an instance that created its own context closes the connections.
	if ( IsMain )
	{
	context.CloseConnections();
	}
	exitApplication();
}

protected void CloseOpenCursors( )
{
}

public override void initialize( )
{
	// Both collections hold SdtGXqueryMetadata items; the temporary one receives the getmetadatas
	// result before it is assigned to AV13Metadatas.
	AV13Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
	GXt_objcol_SdtGXqueryMetadata1 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
	AV12Metadata = new SdtGXqueryMetadata(context);
	/* GeneXus formulas. */
	context.Gx_err = 0;
}

private short AV8CantLoadFailed ;
private short AV10CantStarted ;
private short AV11CantStopped ;
private short AV9CantLoading ;
private short AV14CantExporting ;
private int AV17GXV1 ;
private short aP0_CantStarted ;
private short aP1_CantStopped ;
private short aP2_CantLoading ;
private short aP3_CantExporting ;
private short aP4_CantLoadFailed ;
[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
private GeneXus.Utils.IGxCollection AV13Metadatas ;
[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryMetadata1 ;
private SdtGXqueryMetadata AV12Metadata ;
}

}
