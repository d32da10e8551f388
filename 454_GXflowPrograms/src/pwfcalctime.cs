/*
 * Converts an amount in a unit code to whole seconds: "M" multiplies by 60, "H" by 3600, "D" by
 * 86400, and any other code takes the amount as seconds already. execute, executeUdp and
 * executeSubmit each copy the inputs into fields and reset the result to 0, run the conversion,
 * then hand back the field. ExecutePrivate does the conversion and then calls cleanup; no data
 * store is read or written.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.GAM;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfcalctime : GXProcedure
	{
		public pwfcalctime( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfcalctime( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Unit ,
                             decimal aP1_amount ,
                             out long aP2_seconds )
		{
			this.AV9Unit = aP0_Unit;
			this.AV10amount = aP1_amount;
			this.AV8seconds = 0 ;
			initialize();
			ExecutePrivate();
			aP2_seconds=this.AV8seconds;
		}

		/// <summary>
		/// Returns the value that execute writes to its out argument; that out target is a private
		/// field, so this caller sees the result only through the return value.
		/// </summary>
		public long executeUdp( string aP0_Unit ,
                                decimal aP1_amount )
		{
			execute(aP0_Unit, aP1_amount, out aP2_seconds);
			return AV8seconds ;
		}

		public void executeSubmit( string aP0_Unit ,
                                   decimal aP1_amount ,
                                   out long aP2_seconds )
		{
			this.AV9Unit = aP0_Unit;
			this.AV10amount = aP1_amount;
			this.AV8seconds = 0 ;
			SubmitImpl();
			aP2_seconds=this.AV8seconds;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9Unit, "M") == 0 )
			{
				// Casting the decimal product to long drops any fraction toward zero: 1.5 with "H"
				// gives 5400, and 0.01 with "M" gives 0.6 and so 0. A product outside the long
				// range makes the cast throw OverflowException.
				AV8seconds = (long)(AV10amount*60);
			}
			else if ( StringUtil.StrCmp(AV9Unit, "H") == 0 )
			{
				AV8seconds = (long)(AV10amount*3600);
			}
			else if ( StringUtil.StrCmp(AV9Unit, "D") == 0 )
			{
				AV8seconds = (long)(AV10amount*86400);
			}
			else
			{
				// Rounding to 18 decimal places leaves ordinary amounts unchanged, so the cast
				// still truncates: 2.7 becomes 2 and -2.7 becomes -2.
				AV8seconds = (long)(Math.Round(AV10amount, 18, MidpointRounding.ToEven));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that built its own context closes connections; one sharing a
			// caller's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		private long AV8seconds ;
		private decimal AV10amount ;
		private string AV9Unit ;
		private long aP2_seconds ;
	}

}
