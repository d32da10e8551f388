/*
 * Works out the font family, size and color for query output from a collection of name/value
 * service options. It starts from fixed defaults and overrides each one when a matching option
 * name appears. execute hands back all three through out parameters. executeUdp returns the color
 * as its result and the other two as out parameters, while executeSubmit runs the work on a
 * thread-pool thread with a new instance. Each path sets its fields, calls initialize and then
 * executePrivate, which ends with cleanup.
 */
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class processexecutequeryserviceoptions : GXProcedure
	{
		public processexecutequeryserviceoptions( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context without taking charge of closing its connections.
		/// </summary>
		public processexecutequeryserviceoptions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( IGxCollection aP0_ServiceOptions ,
							 out string aP1_FontFamily ,
							 out string aP2_FontSize ,
							 out string aP3_FontColor )
		{
			this.AV10ServiceOptions = aP0_ServiceOptions;
			this.AV12FontFamily = "" ;
			this.AV14FontSize = "" ;
			this.AV13FontColor = "" ;
			initialize();
			executePrivate();
			aP1_FontFamily=this.AV12FontFamily;
			aP2_FontSize=this.AV14FontSize;
			aP3_FontColor=this.AV13FontColor;
		}

		public string executeUdp( IGxCollection aP0_ServiceOptions ,
								  out string aP1_FontFamily ,
								  out string aP2_FontSize )
		{
			this.AV10ServiceOptions = aP0_ServiceOptions;
			this.AV12FontFamily = "" ;
			this.AV14FontSize = "" ;
			this.AV13FontColor = "" ;
			initialize();
			executePrivate();
			aP1_FontFamily=this.AV12FontFamily;
			aP2_FontSize=this.AV14FontSize;
			aP3_FontColor=this.AV13FontColor;
			return AV13FontColor ;
		}

		public void executeSubmit( IGxCollection aP0_ServiceOptions ,
								   out string aP1_FontFamily ,
								   out string aP2_FontSize ,
								   out string aP3_FontColor )
		{
			processexecutequeryserviceoptions objprocessexecutequeryserviceoptions;
			objprocessexecutequeryserviceoptions = new processexecutequeryserviceoptions();
			objprocessexecutequeryserviceoptions.AV10ServiceOptions = aP0_ServiceOptions;
			objprocessexecutequeryserviceoptions.AV12FontFamily = "" ;
			objprocessexecutequeryserviceoptions.AV14FontSize = "" ;
			objprocessexecutequeryserviceoptions.AV13FontColor = "" ;
			objprocessexecutequeryserviceoptions.context.SetSubmitInitialConfig(context);
			objprocessexecutequeryserviceoptions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objprocessexecutequeryserviceoptions);
			aP1_FontFamily=this.AV12FontFamily;
			aP2_FontSize=this.AV14FontSize;
			aP3_FontColor=this.AV13FontColor;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((processexecutequeryserviceoptions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Defaults apply to any setting that has no matching option, so an empty collection
			// yields Verdana, size 10, Black.
			AV12FontFamily = "Verdana";
			AV14FontSize = "10";
			AV13FontColor = "Black";
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV10ServiceOptions.Count )
			{
				// Items are cast to the option type, so the collection must hold only such
				// options; indexes run from 1 to Count.
				AV9ServiceOption = ((SdtExecuteQueryServiceOptions_Option)AV10ServiceOptions.Item(AV18GXV1));
				// Names are compared against exactly three keys and other names are skipped. When
				// a key repeats, the last occurrence wins; for example, FontSize 12 then 14 leaves
				// 14.
				if ( StringUtil.StrCmp(AV9ServiceOption.gxTpr_Name, "FontFamily") == 0 )
				{
					// Values are copied as given, with no check of format or range.
					AV12FontFamily = AV9ServiceOption.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV9ServiceOption.gxTpr_Name, "FontSize") == 0 )
				{
					AV14FontSize = AV9ServiceOption.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV9ServiceOption.gxTpr_Name, "FontColor") == 0 )
				{
					AV13FontColor = AV9ServiceOption.gxTpr_Value;
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only by a standalone instance, which owns its context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// This placeholder option is replaced by each item read in the loop.
			AV9ServiceOption = new SdtExecuteQueryServiceOptions_Option(context);
			context.Gx_err = 0;
		}

		private int AV18GXV1 ;
		private string AV13FontColor ;
		private string AV12FontFamily ;
		private string AV14FontSize ;
		private string aP1_FontFamily ;
		private string aP2_FontSize ;
		private string aP3_FontColor ;
		[ObjectCollection(ItemType=typeof( SdtExecuteQueryServiceOptions_Option ))]
		private IGxCollection AV10ServiceOptions ;
		private SdtExecuteQueryServiceOptions_Option AV9ServiceOption ;
	}

}
