/*
 * Copies a GXquery field description into a new Sdtgxpl field object, property by property. The
 * copy covers its grouping, conditional styles, axis, picture, color and the value lists of its
 * expand/collapse, order and filter settings. Callers use execute or executeUdp, which store the
 * input and a fresh output in fields, call initialize to reset the error code and working objects,
 * then call executePrivate to fill the output. executeSubmit does the same work on a thread-pool
 * worker. executePrivate ends by calling cleanup, which closes connections only when this instance
 * created its own context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Data;
using System.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public class gxqueryfieldtoexternalobject : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor builds and owns a new context, loads its data stores and
		/// sets IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public gxqueryfieldtoexternalobject( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Sharing the caller's context leaves IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxqueryfieldtoexternalobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The input is dereferenced without a null check in executePrivate, so a null argument
		/// ends in a NullReferenceException. The output is created here, before initialize, which
		/// does not touch it.
		/// </summary>
		public void execute( SdtGXqueryField aP0_GXqueryField ,
							 out SdtSdtgxpl_Field aP1_Sdtgxpl_Field )
		{
			this.AV20GXqueryField = aP0_GXqueryField;
			this.AV16Sdtgxpl_Field = new SdtSdtgxpl_Field(context) ;
			initialize();
			executePrivate();
			aP1_Sdtgxpl_Field=this.AV16Sdtgxpl_Field;
		}

		/// <summary>
		/// Same steps as execute, but the filled field is the return value instead of an out
		/// argument.
		/// </summary>
		public SdtSdtgxpl_Field executeUdp( SdtGXqueryField aP0_GXqueryField )
		{
			this.AV20GXqueryField = aP0_GXqueryField;
			this.AV16Sdtgxpl_Field = new SdtSdtgxpl_Field(context) ;
			initialize();
			executePrivate();
			aP1_Sdtgxpl_Field=this.AV16Sdtgxpl_Field;
			return AV16Sdtgxpl_Field ;
		}

		/// <summary>
		/// The work runs on a separate instance built with the parameterless constructor. That
		/// instance gets the caller's submit settings through SetSubmitInitialConfig and is
		/// initialized before queueing, and this method returns without waiting for the worker.
		/// </summary>
		public void executeSubmit( SdtGXqueryField aP0_GXqueryField ,
								   out SdtSdtgxpl_Field aP1_Sdtgxpl_Field )
		{
			gxqueryfieldtoexternalobject objgxqueryfieldtoexternalobject;
			objgxqueryfieldtoexternalobject = new gxqueryfieldtoexternalobject();
			objgxqueryfieldtoexternalobject.AV20GXqueryField = aP0_GXqueryField;
			objgxqueryfieldtoexternalobject.AV16Sdtgxpl_Field = new SdtSdtgxpl_Field(context) ;
			objgxqueryfieldtoexternalobject.context.SetSubmitInitialConfig(context);
			objgxqueryfieldtoexternalobject.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgxqueryfieldtoexternalobject);
			aP1_Sdtgxpl_Field=this.AV16Sdtgxpl_Field;
		}

		/// <summary>
		/// Runs on the thread-pool thread; any exception is logged with GXUtil.SaveToEventLog and
		/// thrown again.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxqueryfieldtoexternalobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_name = AV20GXqueryField.gxTpr_Name;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_caption = AV20GXqueryField.gxTpr_Caption;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_datafield = AV20GXqueryField.gxTpr_Datafield;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_gxtype = AV20GXqueryField.gxTpr_Gxtype;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_isgroupingfield = AV20GXqueryField.gxTpr_Isgroupingfield;
			// A new grouping object is built and filled with every year, semester, quarter, month
			// and day-of-week flag and title plus the hide-value flag. It is then assigned to the
			// output as a whole.
			AV19Sdtgxpl_Field_Grouping = new SdtSdtgxpl_Field_Grouping(context);
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_groupbyyear = AV20GXqueryField.gxTpr_Grouping.gxTpr_Groupbyyear;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_yeartitle = AV20GXqueryField.gxTpr_Grouping.gxTpr_Yeartitle;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_groupbysemester = AV20GXqueryField.gxTpr_Grouping.gxTpr_Groupbysemester;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_semestertitle = AV20GXqueryField.gxTpr_Grouping.gxTpr_Semestertitle;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_groupbyquarter = AV20GXqueryField.gxTpr_Grouping.gxTpr_Groupbyquarter;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_quartertitle = AV20GXqueryField.gxTpr_Grouping.gxTpr_Quartertitle;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_groupbymonth = AV20GXqueryField.gxTpr_Grouping.gxTpr_Groupbymonth;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_monthtitle = AV20GXqueryField.gxTpr_Grouping.gxTpr_Monthtitle;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_groupbydayofweek = AV20GXqueryField.gxTpr_Grouping.gxTpr_Groupbydayofweek;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_dayofweektitle = AV20GXqueryField.gxTpr_Grouping.gxTpr_Dayofweektitle;
			AV19Sdtgxpl_Field_Grouping.gxTpr_Gxtpr_hidevalue = AV20GXqueryField.gxTpr_Grouping.gxTpr_Hidevalue;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_grouping = AV19Sdtgxpl_Field_Grouping;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_ispercentage = AV20GXqueryField.gxTpr_Ispercentage;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_subtotals = AV20GXqueryField.gxTpr_Subtotals;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_candragtopages = AV20GXqueryField.gxTpr_Candragtopages;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_style = AV20GXqueryField.gxTpr_Style;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_isclientsideformula = AV20GXqueryField.gxTpr_Isclientsideformula;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_clientsideformula = AV20GXqueryField.gxTpr_Clientsideformula;
			// Source collections are walked with a 1-based index from 1 through Count, so an empty
			// collection skips the loop body and adds nothing.
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV20GXqueryField.gxTpr_Conditionalstyles.Count )
			{
				AV10GXqueryConditionalStyle = ((SdtGXqueryConditionalStyle)AV20GXqueryField.gxTpr_Conditionalstyles.Item(AV23GXV1));
				// A new output style is created on every pass, so each entry added to the output
				// list is its own object.
				AV18Sdtgxpl_ConditionalStyle = new SdtSdtgxpl_ConditionalStyle(context);
				AV18Sdtgxpl_ConditionalStyle.gxTpr_Gxtpr_operator = AV10GXqueryConditionalStyle.gxTpr_Operator;
				AV18Sdtgxpl_ConditionalStyle.gxTpr_Gxtpr_style = AV10GXqueryConditionalStyle.gxTpr_Style;
				AV18Sdtgxpl_ConditionalStyle.gxTpr_Gxtpr_value1 = AV10GXqueryConditionalStyle.gxTpr_Value1;
				AV18Sdtgxpl_ConditionalStyle.gxTpr_Gxtpr_value2 = AV10GXqueryConditionalStyle.gxTpr_Value2;
				AV16Sdtgxpl_Field.gxTpr_Gxtpr_conditionalstyles.Add(AV18Sdtgxpl_ConditionalStyle, 0);
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			AV24GXV2 = 1;
			while ( AV24GXV2 <= AV20GXqueryField.gxTpr_Valuesstyles.Count )
			{
				AV12GXqueryValueStyle = ((SdtGXqueryValueStyle)AV20GXqueryField.gxTpr_Valuesstyles.Item(AV24GXV2));
				AV17Sdtgxpl_ValueStyle.gxTpr_Gxtpr_propagate = AV12GXqueryValueStyle.gxTpr_Propagate;
				AV17Sdtgxpl_ValueStyle.gxTpr_Gxtpr_style = AV12GXqueryValueStyle.gxTpr_Style;
				AV17Sdtgxpl_ValueStyle.gxTpr_Gxtpr_value = AV12GXqueryValueStyle.gxTpr_Value;
				AV24GXV2 = (int)(AV24GXV2+1);
			}
			// Axis, expand/collapse, order and filter are written into the sub-objects the output
			// field already holds, not replaced by new ones.
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_axis.gxTpr_Gxtpr_position = AV20GXqueryField.gxTpr_Axis.gxTpr_Position;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_axis.gxTpr_Gxtpr_type = AV20GXqueryField.gxTpr_Axis.gxTpr_Type;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_picture = AV20GXqueryField.gxTpr_Picture;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_color = AV20GXqueryField.gxTpr_Color;
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_expandcollapse.gxTpr_Gxtpr_type = AV20GXqueryField.gxTpr_Expandcollapse.gxTpr_Type;
			AV25GXV3 = 1;
			while ( AV25GXV3 <= AV20GXqueryField.gxTpr_Expandcollapse.gxTpr_Values.Count )
			{
				// AV14Value is shared scratch for the three string-list loops. Each value is read
				// with GetString and added to the matching output list.
				AV14Value = AV20GXqueryField.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV25GXV3);
				AV16Sdtgxpl_Field.gxTpr_Gxtpr_expandcollapse.gxTpr_Gxtpr_values.Add(AV14Value, 0);
				AV25GXV3 = (int)(AV25GXV3+1);
			}
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_order.gxTpr_Gxtpr_type = AV20GXqueryField.gxTpr_Order.gxTpr_Type;
			AV26GXV4 = 1;
			while ( AV26GXV4 <= AV20GXqueryField.gxTpr_Order.gxTpr_Values.Count )
			{
				AV14Value = AV20GXqueryField.gxTpr_Order.gxTpr_Values.GetString(AV26GXV4);
				AV16Sdtgxpl_Field.gxTpr_Gxtpr_order.gxTpr_Gxtpr_values.Add(AV14Value, 0);
				AV26GXV4 = (int)(AV26GXV4+1);
			}
			AV16Sdtgxpl_Field.gxTpr_Gxtpr_filter.gxTpr_Gxtpr_type = AV20GXqueryField.gxTpr_Filter.gxTpr_Type;
			AV27GXV5 = 1;
			while ( AV27GXV5 <= AV20GXqueryField.gxTpr_Filter.gxTpr_Values.Count )
			{
				AV14Value = AV20GXqueryField.gxTpr_Filter.gxTpr_Values.GetString(AV27GXV5);
				AV16Sdtgxpl_Field.gxTpr_Gxtpr_filter.gxTpr_Gxtpr_values.Add(AV14Value, 0);
				AV27GXV5 = (int)(AV27GXV5+1);
			}
			// cleanup runs as the last step of every conversion that completes, including on the
			// submit worker.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections, so a shared
			// context stays usable for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs before executePrivate on every path. It clears context.Gx_err to 0, preallocates
		/// the grouping and style working objects, and empties AV14Value.
		/// </summary>
		public override void initialize( )
		{
			AV19Sdtgxpl_Field_Grouping = new SdtSdtgxpl_Field_Grouping(context);
			AV10GXqueryConditionalStyle = new SdtGXqueryConditionalStyle(context);
			AV18Sdtgxpl_ConditionalStyle = new SdtSdtgxpl_ConditionalStyle(context);
			AV12GXqueryValueStyle = new SdtGXqueryValueStyle(context);
			AV17Sdtgxpl_ValueStyle = new SdtSdtgxpl_ValueStyle(context);
			AV14Value = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counters, one for each source collection walked in executePrivate.
		/// </summary>
		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private int AV25GXV3 ;
		private int AV26GXV4 ;
		private int AV27GXV5 ;
		private string AV14Value ;
		private SdtGXqueryField AV20GXqueryField ;
		private SdtSdtgxpl_Field AV16Sdtgxpl_Field ;
		private SdtSdtgxpl_Field_Grouping AV19Sdtgxpl_Field_Grouping ;
		private SdtGXqueryConditionalStyle AV10GXqueryConditionalStyle ;
		private SdtSdtgxpl_ConditionalStyle AV18Sdtgxpl_ConditionalStyle ;
		private SdtGXqueryValueStyle AV12GXqueryValueStyle ;
		private SdtSdtgxpl_ValueStyle AV17Sdtgxpl_ValueStyle ;
		private SdtSdtgxpl_Field aP1_Sdtgxpl_Field ;
	}

}
