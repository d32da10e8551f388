/*
 * Builds the cache key under which dashboard information for one object is stored. The key pairs a
 * fixed type with a text key. That text key is the object name, trimmed and upper-cased, followed
 * by a comma and the object id. Callers that build the key from the same name and id get the same
 * cache entry.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Drawing.Drawing2D;
using GeneXus.Encrypt;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Security.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
namespace QueryViewer.Services{
public class gxpl_getdashboardinfocachekey : GXProcedure
{
	public gxpl_getdashboardinfocachekey( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusX");
	}

	public gxpl_getdashboardinfocachekey( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// A new key object is created on each call, so the key returned is not shared with earlier
	/// calls.
	/// </summary>
	public void execute( string aP0_ObjectName ,
                        int aP1_ObjectId ,
                        out Sdtgxpl_CacheKey aP2_CacheKey )
	{
		this.AV10ObjectName = aP0_ObjectName;
		this.AV9ObjectId = aP1_ObjectId;
		this.AV8CacheKey = new Sdtgxpl_CacheKey(context) ;
		initialize();
		executePrivate();
		aP2_CacheKey=this.AV8CacheKey;
	}

	public Sdtgxpl_CacheKey executeUdp( string aP0_ObjectName ,
                                       int aP1_ObjectId )
	{
		execute(aP0_ObjectName, aP1_ObjectId, out aP2_CacheKey);
		return AV8CacheKey ;
	}

	public void executeSubmit( string aP0_ObjectName ,
                              int aP1_ObjectId ,
                              out Sdtgxpl_CacheKey aP2_CacheKey )
	{
		gxpl_getdashboardinfocachekey objgxpl_getdashboardinfocachekey;
		objgxpl_getdashboardinfocachekey = new gxpl_getdashboardinfocachekey();
		objgxpl_getdashboardinfocachekey.AV10ObjectName = aP0_ObjectName;
		objgxpl_getdashboardinfocachekey.AV9ObjectId = aP1_ObjectId;
		objgxpl_getdashboardinfocachekey.AV8CacheKey = new Sdtgxpl_CacheKey(context) ;
		objgxpl_getdashboardinfocachekey.context.SetSubmitInitialConfig(context);
		objgxpl_getdashboardinfocachekey.initialize();
		Submit( executePrivateCatch,objgxpl_getdashboardinfocachekey);
		aP2_CacheKey=this.AV8CacheKey;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gxpl_getdashboardinfocachekey)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		AV8CacheKey.gxTpr_Type = "gxpl_DashboardInfo";
		// For example, name " sales " and id 42 give "SALES,42". Names that differ only in case or
		// in surrounding spaces map to the same key. The id is formatted with no decimals at width
		// 8 and then trimmed.
		AV8CacheKey.gxTpr_Key = StringUtil.Upper( StringUtil.Trim( AV10ObjectName))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV9ObjectId), 8, 0));
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		// This replaces the key object created in execute, and executePrivate then fills this new
		// one.
		AV8CacheKey = new Sdtgxpl_CacheKey(context);
	}

	private int AV9ObjectId ;
	private string AV10ObjectName ;
	private Sdtgxpl_CacheKey aP2_CacheKey ;
	private Sdtgxpl_CacheKey AV8CacheKey ;
}

}
