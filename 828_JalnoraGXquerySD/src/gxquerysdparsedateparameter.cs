/*
 * Turns hyphen-separated text into a date. The value is split on '-', and exactly three parts are
 * read as year, month and day; any other number of parts yields DateTime.MinValue. The result also
 * starts at DateTime.MinValue in both execute and executeSubmit before parsing.
 * gxquerysdparsedateparameter_services calls execute with its own request context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Svc;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdparsedateparameter : GXProcedure
	{
		public gxquerysdparsedateparameter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain false leaves connections open at cleanup.
		/// </summary>
		public gxquerysdparsedateparameter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_parameterValue ,
							 out DateTime aP1_parameterValueDate )
		{
			this.AV19parameterValue = aP0_parameterValue;
			this.AV24parameterValueDate = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_parameterValueDate=this.AV24parameterValueDate;
		}

		public DateTime executeUdp( string aP0_parameterValue )
		{
			execute(aP0_parameterValue, out aP1_parameterValueDate);
			return AV24parameterValueDate ;
		}

		public void executeSubmit( string aP0_parameterValue ,
								   out DateTime aP1_parameterValueDate )
		{
			gxquerysdparsedateparameter objgxquerysdparsedateparameter;
			objgxquerysdparsedateparameter = new gxquerysdparsedateparameter();
			objgxquerysdparsedateparameter.AV19parameterValue = aP0_parameterValue;
			objgxquerysdparsedateparameter.AV24parameterValueDate = DateTime.MinValue ;
			objgxquerysdparsedateparameter.context.SetSubmitInitialConfig(context);
			objgxquerysdparsedateparameter.initialize();
			// The queued instance computes its own date; the out value here is this instance's
			// field, still DateTime.MinValue unless set earlier.
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),objgxquerysdparsedateparameter);
			aP1_parameterValueDate=this.AV24parameterValueDate;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdparsedateparameter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// A value with two hyphens gives three parts and is parsed; one with a single hyphen
			// gives two parts and takes the else branch.
			AV30split = GxRegex.Split( AV19parameterValue, "-");
			if ( AV30split.Count == 3 )
			{
				// The collection is 1-based: part 1 is the year, part 2 the month, part 3 the day;
				// each goes through NumberUtil.Val with '.' as decimal separator and is truncated
				// to int.
				AV24parameterValueDate = context.localUtil.YMDToD( (int)(NumberUtil.Val( AV30split.GetString(1), ".")), (int)(NumberUtil.Val( AV30split.GetString(2), ".")), (int)(NumberUtil.Val( AV30split.GetString(3), "."))) ;
			}
			else
			{
				AV24parameterValueDate = DateTime.MinValue ;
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV30split = new GxSimpleCollection();
			context.Gx_err = 0;
		}

		private DateTime aP1_parameterValueDate ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV30split ;
		private string AV19parameterValue ;
		private DateTime AV24parameterValueDate ;
	}

}
