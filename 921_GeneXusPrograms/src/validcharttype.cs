/*
 * Maps a chart type name to the name of its flat, non-3D counterpart. Column3D, Column3DLine and
 * StackedColumn3D lose their 3D suffix, Funnel and Pie3D both become Pie, and any other name is
 * returned unchanged.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public class validcharttype : GXProcedure
	{
		public validcharttype( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public validcharttype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears the output, runs the mapping and passes the result out.
		/// </summary>
		public void execute( string aP0_ChartTypeInStr ,
							 out string aP1_ChartTypeOutStr )
		{
			this.AV10ChartTypeInStr = aP0_ChartTypeInStr;
			this.AV11ChartTypeOutStr = "" ;
			initialize();
			executePrivate();
			aP1_ChartTypeOutStr=this.AV11ChartTypeOutStr;
		}

		/// <summary>
		/// Same mapping as execute, with the mapped name as the return value.
		/// </summary>
		public string executeUdp( string aP0_ChartTypeInStr )
		{
			this.AV10ChartTypeInStr = aP0_ChartTypeInStr;
			this.AV11ChartTypeOutStr = "" ;
			initialize();
			executePrivate();
			aP1_ChartTypeOutStr=this.AV11ChartTypeOutStr;
			return AV11ChartTypeOutStr ;
		}

		/// <summary>
		/// Queues the mapping on the thread pool and returns at once. The out value comes from this
		/// instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_ChartTypeInStr ,
								   out string aP1_ChartTypeOutStr )
		{
			validcharttype objvalidcharttype;
			objvalidcharttype = new validcharttype();
			objvalidcharttype.AV10ChartTypeInStr = aP0_ChartTypeInStr;
			objvalidcharttype.AV11ChartTypeOutStr = "" ;
			objvalidcharttype.context.SetSubmitInitialConfig(context);
			objvalidcharttype.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objvalidcharttype);
			aP1_ChartTypeOutStr=this.AV11ChartTypeOutStr;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((validcharttype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		/// <summary>
		/// Each comparison uses StringUtil.StrCmp against an exact name. For example, "Pie3D" gives
		/// "Pie" and "Bar" gives "Bar".
		/// </summary>
		void executePrivate( )
		{
			AV8ChartTypeIn = AV10ChartTypeInStr;
			if ( StringUtil.StrCmp(AV8ChartTypeIn, "Column3D") == 0 )
			{
				AV9ChartTypeOut = "Column";
			}
			else
			{
				if ( StringUtil.StrCmp(AV8ChartTypeIn, "Column3DLine") == 0 )
				{
					AV9ChartTypeOut = "ColumnLine";
				}
				else
				{
					if ( StringUtil.StrCmp(AV8ChartTypeIn, "Funnel") == 0 )
					{
						AV9ChartTypeOut = "Pie";
					}
					else
					{
						if ( StringUtil.StrCmp(AV8ChartTypeIn, "Pie3D") == 0 )
						{
							AV9ChartTypeOut = "Pie";
						}
						else
						{
							if ( StringUtil.StrCmp(AV8ChartTypeIn, "StackedColumn3D") == 0 )
							{
								AV9ChartTypeOut = "StackedColumn";
							}
							else
							{
								// Unlisted names, including an empty string, pass through as
								// given.
								AV9ChartTypeOut = AV8ChartTypeIn;
							}
						}
					}
				}
			}
			AV11ChartTypeOutStr = AV9ChartTypeOut;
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Clears both working strings and the error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV8ChartTypeIn = "";
			AV9ChartTypeOut = "";
			context.Gx_err = 0;
		}

		private string AV10ChartTypeInStr ;
		private string AV11ChartTypeOutStr ;
		private string AV8ChartTypeIn ;
		private string AV9ChartTypeOut ;
		private string aP1_ChartTypeOutStr ;
	}

}
