/*
 * Builds a filter expression of the form name = constant for one attribute, formatting the value
 * by its type code through getgxconstant. An empty value gives an empty expression. execute and
 * executeUdp each set the inputs, run initialize and executePrivate, then read the result field;
 * executeSubmit runs a separate instance on a thread-pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class getequalfilterstructure : GeneXus.Procedure.GXProcedure {
		public getequalfilterstructure()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getequalfilterstructure( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AttName ,
							 string aP1_Value ,
							 string aP2_GXType ,
							 out string aP3_FilterStructure )
		{
			this.AV8AttName = aP0_AttName;
			this.AV11Value = aP1_Value;
			this.AV10GXType = aP2_GXType;
			// The result starts empty, so an empty value leaves it empty.
			this.AV9FilterStructure = "" ;
			initialize();
			executePrivate();
aP3_FilterStructure=this.AV9FilterStructure;
		}

		public string executeUdp( string aP0_AttName ,
								  string aP1_Value ,
								  string aP2_GXType )
		{
			this.AV8AttName = aP0_AttName;
			this.AV11Value = aP1_Value;
			this.AV10GXType = aP2_GXType;
			this.AV9FilterStructure = "" ;
			initialize();
			executePrivate();
aP3_FilterStructure=this.AV9FilterStructure;
			return AV9FilterStructure ;
		}

		public void executeSubmit( string aP0_AttName ,
								   string aP1_Value ,
								   string aP2_GXType ,
								   out string aP3_FilterStructure )
		{
			getequalfilterstructure objgetequalfilterstructure;
			objgetequalfilterstructure = new getequalfilterstructure();
			objgetequalfilterstructure.AV8AttName = aP0_AttName;
			objgetequalfilterstructure.AV11Value = aP1_Value;
			objgetequalfilterstructure.AV10GXType = aP2_GXType;
			objgetequalfilterstructure.AV9FilterStructure = "" ;
			objgetequalfilterstructure.context.SetSubmitInitialConfig(context);
			objgetequalfilterstructure.initialize();
			// The worker instance carries its own copies of the inputs.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetequalfilterstructure);
aP3_FilterStructure=this.AV9FilterStructure;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getequalfilterstructure)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only a non-empty value produces a filter. Example: name Price, value 12,5 and type R
			// give Price = 12.5, after getgxconstant swaps the comma for a dot.
			if ( StringUtil.StrCmp(AV11Value, "") != 0 )
			{
				GXt_char1 = AV9FilterStructure;
				// The temporary receives the formatted constant; a type code that getgxconstant
				// does not recognize comes back empty, which leaves a trailing "name = ".
				new GeneXus.Programs.getgxconstant(context ).execute(  AV11Value,  AV10GXType, out  GXt_char1) ;
				AV9FilterStructure = AV8AttName + " = " + GXt_char1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			// The connections are closed only when this instance created its own context.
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
			// Resets the temporary and the context's error code before each run.
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8AttName ;
		private string AV11Value ;
		private string AV10GXType ;
		private string AV9FilterStructure ;
		private string GXt_char1 ;
		private string aP3_FilterStructure ;
	}

}
