/*
 * Turns a search text into a parameter list for a query that filters with SQL LIKE. A non-empty
 * value becomes exactly one character-typed parameter named "Value" whose text is wrapped in
 * percent signs, so it matches anywhere in the column. An empty value gives an empty collection.
 * Every entry point creates a fresh collection before running, and executePrivate clears it again
 * so stale items never leak into the result.
 */
using System;
namespace GeneXus.Programs {
using GeneXus.Reorg;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
public class getparametersforlikefilter : GeneXus.Procedure.GXProcedure
{
	private string AV10Value ;
	private IGxCollection aP1_Parameters ;
	[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
	private IGxCollection AV9Parameters ;
	private SdtGXqueryParameter AV8Parameter ;

	/// <summary>
	/// Owns its context, so cleanup closes its connections.
	/// </summary>
	public getparametersforlikefilter( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	/// <summary>
	/// Reuses the caller's context; IsMain stays false so cleanup leaves those connections open.
	/// </summary>
	public getparametersforlikefilter( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( string aP0_Value ,
			out IGxCollection aP1_Parameters )
	{
		this.AV10Value = aP0_Value;
		this.AV9Parameters = new GxObjectCollection(context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP1_Parameters=this.AV9Parameters;
	}

	public IGxCollection executeUdp( string aP0_Value )
	{
		this.AV10Value = aP0_Value;
		this.AV9Parameters = new GxObjectCollection(context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
		initialize();
		executePrivate();
		aP1_Parameters=this.AV9Parameters;
		return AV9Parameters ;
	}

	public void executeSubmit( string aP0_Value ,
			out IGxCollection aP1_Parameters )
	{
		getparametersforlikefilter objgetparametersforlikefilter;
		objgetparametersforlikefilter = new getparametersforlikefilter();
		objgetparametersforlikefilter.AV10Value = aP0_Value;
		objgetparametersforlikefilter.AV9Parameters = new GxObjectCollection(context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
		objgetparametersforlikefilter.context.SetSubmitInitialConfig(context);
		objgetparametersforlikefilter.initialize();
		// Work runs on a pool thread with a separate instance and collection, seeded with this
		// context's submit settings.
		System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objgetparametersforlikefilter);
		aP1_Parameters=this.AV9Parameters;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((getparametersforlikefilter)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// Records the exception in the event log before rethrowing it on the pool thread.
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV9Parameters.Clear();
		// Skipping empty input leaves the collection empty rather than adding a pattern that would
		// match everything.
		if ( StringUtil.StrCmp(AV10Value, "") != 0 )
		{
			AV8Parameter = new SdtGXqueryParameter(context);
			AV8Parameter.gxTpr_Name = "Value";
			AV8Parameter.gxTpr_Iscollection = false;
			AV8Parameter.gxTpr_Type = "C";
			// For example "abc" becomes "%abc%".
			AV8Parameter.gxTpr_Value = "%"+AV10Value+"%";
			// A fresh parameter object is created above for each call, so the added item is not
			// shared with the one made in initialize.
			AV9Parameters.Add(AV8Parameter, 0);
		}
		cleanup();
	}

	public void cleanup( )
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

	public override void initialize( )
	{
		AV8Parameter = new SdtGXqueryParameter(context);
		context.Gx_err = 0;
	}

}

}
