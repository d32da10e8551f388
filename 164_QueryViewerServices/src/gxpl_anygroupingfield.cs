/*
 * Reports whether a field has any of its date-grouping options turned on. The single step in
 * executePrivate reads five flags from the field's Grouping (by year, semester, quarter, month and
 * day of week). It returns true if at least one of them is set.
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
public class gxpl_anygroupingfield : GXProcedure
{
	public gxpl_anygroupingfield( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusX");
	}

	public gxpl_anygroupingfield( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( Sdtgxpl_Field aP0_Field ,
                        out bool aP1_AnyGroupingField )
	{
		this.AV9Field = aP0_Field;
		this.AV8AnyGroupingField = false ;
		initialize();
		executePrivate();
		aP1_AnyGroupingField=this.AV8AnyGroupingField;
	}

	/// <summary>
	/// Returns the flag directly instead of through an out parameter, so the call can be used as a
	/// value.
	/// </summary>
	public bool executeUdp( Sdtgxpl_Field aP0_Field )
	{
		execute(aP0_Field, out aP1_AnyGroupingField);
		return AV8AnyGroupingField ;
	}

	public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                              out bool aP1_AnyGroupingField )
	{
		gxpl_anygroupingfield objgxpl_anygroupingfield;
		objgxpl_anygroupingfield = new gxpl_anygroupingfield();
		objgxpl_anygroupingfield.AV9Field = aP0_Field;
		objgxpl_anygroupingfield.AV8AnyGroupingField = false ;
		objgxpl_anygroupingfield.context.SetSubmitInitialConfig(context);
		objgxpl_anygroupingfield.initialize();
		Submit( executePrivateCatch,objgxpl_anygroupingfield);
		aP1_AnyGroupingField=this.AV8AnyGroupingField;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gxpl_anygroupingfield)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// The result is false only when all five flags are false; no other setting of the field is
		// read.
		AV8AnyGroupingField = (bool)(((AV9Field.gxTpr_Grouping.gxTpr_Groupbyyear||AV9Field.gxTpr_Grouping.gxTpr_Groupbysemester||AV9Field.gxTpr_Grouping.gxTpr_Groupbyquarter||AV9Field.gxTpr_Grouping.gxTpr_Groupbymonth)||AV9Field.gxTpr_Grouping.gxTpr_Groupbydayofweek)) ;
		cleanup();
	}

	/// <summary>
	/// Connections close only for an instance that created its own context (IsMain), so a nested
	/// call leaves the caller's connections open.
	/// </summary>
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
	}

	private bool AV8AnyGroupingField ;
	private bool aP1_AnyGroupingField ;
	private Sdtgxpl_Field AV9Field ;
}

}
