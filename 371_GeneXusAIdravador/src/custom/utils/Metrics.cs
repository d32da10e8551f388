/*
 * Builds a confusion matrix from two parallel vectors of 1-based class numbers. From it, it
 * derives per-class outcome counts and twelve per-class ratios, then summarises each ratio across
 * classes. execute allocates the fixed-size output arrays before initialize and ExecutePrivate
 * run, and returns the same arrays afterwards, so the outputs exist even when ExecutePrivate stops
 * early. ExecutePrivate works in stages, each reading the previous stage's array: confusion
 * matrix, outcome rows, class statistics, macro statistics. After each stage, matrixformat renders
 * the array and it is written to the debug log under the program name set in initialize.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.custom.utils
{
	public class metrics : GXProcedure
	{
		short AV13i;
		short AV14j;
		short AV29yTrue;
		short AV28yPred;
		short AV26sumrow;
		GxSimpleCollection<short> AV27trueVector ;
		GxSimpleCollection<short> AV22predVector ;
		short AV21outcomeType;
		short AV18metricType;
		GxSimpleCollection<string> AV9classes ;
		/// <summary>
		/// Rows are the true class minus one and columns the predicted class minus one; each cell
		/// counts the positions where that pair occurs.
		/// </summary>
		decimal[][] AV11ConfusionMatrix ;
		/// <summary>
		/// Twelve metric rows by up to 64 class columns; row r is later summarised in MacroStat
		/// through metric type value r+1.
		/// </summary>
		decimal[][] AV10ClassStat ;
		/// <summary>
		/// Added to several denominators so that a class with no counts yields 0 instead of a
		/// division by zero.
		/// </summary>
		decimal AV12epsilon;
		decimal[][] AV20Outcome ;
		/// <summary>
		/// Evaluates the fixed expression sqrt(a); a is set as text before each Evaluate call.
		/// </summary>
		ExpressionEvaluator AV24sqrt;
		decimal AV8beta;
		GxSimpleCollection<string> AV16labels ;
		/// <summary>
		/// One row per metric type value minus one; the columns are mean, variance, standard
		/// deviation and standard error across classes.
		/// </summary>
		decimal[][] AV17MacroStat ;
		string AV25summary;
		string AV30Pgmname;
		string GXt_char1;
		GxSimpleCollection<string> AV23single ;
		GxSimpleCollection<short> AV31GXV1 ;
		GxSimpleCollection<short> AV33GXV3 ;
		GxSimpleCollection<short> AV35GXV5 ;
		int AV32GXV2;
		int AV34GXV4;
		int AV36GXV6;
		decimal[][] aP3_ConfusionMatrix;
		decimal[][] aP4_ClassStat;
		/// <summary>
		/// Creates its own context and marks itself main, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public metrics( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup then leaves its connections open.
		/// </summary>
		public metrics( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Allocates 64x64 and 12x64 arrays whatever the class count, so callers should read only
		/// the first classes.Count columns.
		/// </summary>
		public void execute( GxSimpleCollection<short> aP0_trueVector ,
							 GxSimpleCollection<short> aP1_predVector ,
							 GxSimpleCollection<string> aP2_classes ,
							 out decimal[][] aP3_ConfusionMatrix ,
							 out decimal[][] aP4_ClassStat )
		{
			this.AV27trueVector = aP0_trueVector;
			this.AV22predVector = aP1_predVector;
			this.AV9classes = aP2_classes;
			this.AV11ConfusionMatrix = new decimal[64][] ;
			for ( GX_I = 0 ; ( GX_I < 64 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV11ConfusionMatrix[GX_I] = new decimal[64] ;
			}
			GX_I = 1 ;
			this.AV10ClassStat = new decimal[12][] ;
			for ( GX_I = 0 ; ( GX_I < 12 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV10ClassStat[GX_I] = new decimal[64] ;
			}
			GX_I = 1 ;
			initialize();
			ExecutePrivate();
			aP3_ConfusionMatrix=this.AV11ConfusionMatrix;
			aP4_ClassStat=this.AV10ClassStat;
		}

		/// <summary>
		/// Runs execute and returns the class statistics directly; the confusion matrix still comes
		/// back through the out parameter.
		/// </summary>
		public decimal[][] executeUdp( GxSimpleCollection<short> aP0_trueVector ,
									   GxSimpleCollection<short> aP1_predVector ,
									   GxSimpleCollection<string> aP2_classes ,
									   out decimal[][] aP3_ConfusionMatrix )
		{
			execute(aP0_trueVector, aP1_predVector, aP2_classes, out aP3_ConfusionMatrix, out aP4_ClassStat);
			return AV10ClassStat ;
		}

		/// <summary>
		/// Sets up inputs and outputs like execute, but hands control to SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( GxSimpleCollection<short> aP0_trueVector ,
								   GxSimpleCollection<short> aP1_predVector ,
								   GxSimpleCollection<string> aP2_classes ,
								   out decimal[][] aP3_ConfusionMatrix ,
								   out decimal[][] aP4_ClassStat )
		{
			this.AV27trueVector = aP0_trueVector;
			this.AV22predVector = aP1_predVector;
			this.AV9classes = aP2_classes;
			this.AV11ConfusionMatrix = new decimal[64][] ;
			for ( GX_I = 0 ; ( GX_I < 64 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV11ConfusionMatrix[GX_I] = new decimal[64] ;
			}
			GX_I = 1 ;
			this.AV10ClassStat = new decimal[12][] ;
			for ( GX_I = 0 ; ( GX_I < 12 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV10ClassStat[GX_I] = new decimal[64] ;
			}
			GX_I = 1 ;
			SubmitImpl();
			aP3_ConfusionMatrix=this.AV11ConfusionMatrix;
			aP4_ClassStat=this.AV10ClassStat;
		}

		protected override void ExecutePrivate( )
		{
			AV12epsilon = (decimal)(0.0001);
			AV24sqrt.Expression = "sqrt(a)";
			// Labels are paired by position, so vectors of different lengths stop the run and the
			// outputs stay all zero.
			if ( AV27trueVector.Count != AV22predVector.Count )
			{
				cleanup();
				return  ;
			}
			// The arrays hold 64 class columns, so more classes would index past them.
			if ( AV9classes.Count > 64 )
			{
				cleanup();
				return  ;
			}
			AV13i = 1;
			while ( AV13i <= AV9classes.Count )
			{
				AV14j = 1;
				while ( AV14j <= AV9classes.Count )
				{
					AV11ConfusionMatrix[AV13i-1][AV14j-1] = 0;
					AV14j = (short)(AV14j+1);
				}
				AV13i = (short)(AV13i+1);
			}
			// Each position adds one to cell [true-1][pred-1], and a label outside 1..64 indexes
			// outside the array. Example: true [1,1,2] and pred [1,2,2] give cells [0][0]=1,
			// [0][1]=1 and [1][1]=1.
			AV13i = 1;
			while ( AV13i <= AV27trueVector.Count )
			{
				AV29yTrue = AV27trueVector.GetNumeric(AV13i);
				AV28yPred = AV22predVector.GetNumeric(AV13i);
				AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1] = (decimal)(AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1]+1);
				AV13i = (short)(AV13i+1);
			}
			GXt_char1 = AV25summary;
			new GeneXus.AI.dravador.zcommon.misc.matrixformat(context).execute( AV11ConfusionMatrix, AV9classes, AV9classes, "Matrix", out GXt_char1) ;
			AV25summary = GXt_char1;
			AV25summary = AV25summary + StringUtil.NewLine();
			new GeneXus.AI.dravador.zcommon.debug.log(context).execute( "@"+AV25summary, AV30Pgmname) ;
			AV29yTrue = 1;
			// For each true class, the diagonal goes to row 0. Each off-diagonal cell adds to row
			// 3 of its true class and to row 2 of its predicted class, and row 1 of the predicted
			// class gains the true row's total minus that cell. In the example, class 1 ends with
			// rows 0..3 = 1,1,0,1 and class 2 with 1,1,1,0.
			while ( AV29yTrue <= AV9classes.Count )
			{
				AV20Outcome[0][AV29yTrue-1] = AV11ConfusionMatrix[AV29yTrue-1][AV29yTrue-1];
				// Reset per true class, because the first inner pass totals the whole row before
				// the second pass uses it.
				AV26sumrow = 0;
				AV28yPred = 1;
				while ( AV28yPred <= AV9classes.Count )
				{
					AV26sumrow = (short)(AV26sumrow+AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1]);
					AV28yPred = (short)(AV28yPred+1);
				}
				AV28yPred = 1;
				while ( AV28yPred <= AV9classes.Count )
				{
					if ( AV29yTrue != AV28yPred )
					{
						AV20Outcome[3][AV29yTrue-1] = (decimal)(AV20Outcome[3][AV29yTrue-1]+AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1]);
						AV20Outcome[2][AV28yPred-1] = (decimal)(AV20Outcome[2][AV28yPred-1]+AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1]);
						AV20Outcome[1][AV28yPred-1] = (decimal)(AV20Outcome[1][AV28yPred-1]+(AV26sumrow-AV11ConfusionMatrix[AV29yTrue-1][AV28yPred-1]));
					}
					AV28yPred = (short)(AV28yPred+1);
				}
				AV29yTrue = (short)(AV29yTrue+1);
			}
			AV29yTrue = 1;
			while ( AV29yTrue <= AV9classes.Count )
			{
				// Rows 4 to 8 are sums of rows 0..3: all four, then 0+3, 1+2, 0+2 and 1+3.
				AV20Outcome[4][AV29yTrue-1] = AV20Outcome[0][AV29yTrue-1]+AV20Outcome[1][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1];
				AV20Outcome[5][AV29yTrue-1] = AV20Outcome[0][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1];
				AV20Outcome[6][AV29yTrue-1] = AV20Outcome[1][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1];
				AV20Outcome[7][AV29yTrue-1] = AV20Outcome[0][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1];
				AV20Outcome[8][AV29yTrue-1] = AV20Outcome[1][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1];
				// Row 0 is (row0+row1) divided by the sum of all four rows, with no epsilon; row 1
				// is its complement.
				AV10ClassStat[0][AV29yTrue-1] = NumberUtil.Round((AV20Outcome[0][AV29yTrue-1]+AV20Outcome[1][AV29yTrue-1])/(AV20Outcome[0][AV29yTrue-1]+AV20Outcome[1][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1]), 3);
				AV10ClassStat[1][AV29yTrue-1] = 1-AV10ClassStat[0][AV29yTrue-1];
				// Rows 2, 3, 8 and 9 divide row 0 or row 1 by itself plus row 2 or row 3. In the
				// example, class 1 gets row 2 = 1/(1+0+0.0001), rounded to 1.000, and row 3 =
				// 1/(1+1+0.0001), rounded to 0.500.
				AV10ClassStat[2][AV29yTrue-1] = NumberUtil.Round(AV20Outcome[0][AV29yTrue-1]/(AV20Outcome[0][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1]+AV12epsilon), 3);
				AV10ClassStat[3][AV29yTrue-1] = NumberUtil.Round(AV20Outcome[0][AV29yTrue-1]/(AV20Outcome[0][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1]+AV12epsilon), 3);
				AV10ClassStat[8][AV29yTrue-1] = NumberUtil.Round(AV20Outcome[1][AV29yTrue-1]/(AV20Outcome[1][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1]+AV12epsilon), 3);
				AV10ClassStat[9][AV29yTrue-1] = NumberUtil.Round(AV20Outcome[1][AV29yTrue-1]/(AV20Outcome[1][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1]+AV12epsilon), 3);
				AV10ClassStat[10][AV29yTrue-1] = NumberUtil.Round((AV10ClassStat[8][AV29yTrue-1]+AV10ClassStat[3][AV29yTrue-1])/2, 3);
				// Rows 4, 5 and 6 apply (1+b^2)*row0 / ((1+b^2)*row0 + row2 + b^2*row3) with b =
				// 0.5, 1 and 2. In the example, class 1 with b = 1 gives 2/(2+0+1) = 0.667.
				AV8beta = (decimal)(0.5);
				AV10ClassStat[4][AV29yTrue-1] = NumberUtil.Round(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])/(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])+AV20Outcome[2][AV29yTrue-1]+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2)) * AV20Outcome[3][AV29yTrue-1]), 3);
				AV8beta = 1;
				AV10ClassStat[5][AV29yTrue-1] = NumberUtil.Round(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])/(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])+AV20Outcome[2][AV29yTrue-1]+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2)) * AV20Outcome[3][AV29yTrue-1]), 3);
				AV8beta = 2;
				AV10ClassStat[6][AV29yTrue-1] = NumberUtil.Round(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])/(((1+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2))) * AV20Outcome[0][AV29yTrue-1])+AV20Outcome[2][AV29yTrue-1]+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV8beta), 2)) * AV20Outcome[3][AV29yTrue-1]), 3);
				// The denominator reduces to row0+row2+row3, since rows 7 and 5 both include row
				// 0.
				AV10ClassStat[7][AV29yTrue-1] = NumberUtil.Round(AV20Outcome[0][AV29yTrue-1]/(AV20Outcome[7][AV29yTrue-1]+AV20Outcome[5][AV29yTrue-1]-AV20Outcome[0][AV29yTrue-1]), 3);
				// The product of four outcome sums is passed as text with 20 digits and no
				// decimals. Row 11 is (row0*row1 - row2*row3) over its rounded root plus epsilon;
				// class 1 in the example gives 1/(2+0.0001), rounded to 0.500.
				AV24sqrt.Variables.Set("a", StringUtil.Str( (AV20Outcome[0][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1])*(AV20Outcome[0][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1])*(AV20Outcome[1][AV29yTrue-1]+AV20Outcome[2][AV29yTrue-1])*(AV20Outcome[1][AV29yTrue-1]+AV20Outcome[3][AV29yTrue-1]), 20, 0));
				AV10ClassStat[11][AV29yTrue-1] = (decimal)(NumberUtil.Round((AV20Outcome[0][AV29yTrue-1]*AV20Outcome[1][AV29yTrue-1]-AV20Outcome[2][AV29yTrue-1]*AV20Outcome[3][AV29yTrue-1])/(NumberUtil.Round(AV24sqrt.Evaluate(), 3)+AV12epsilon), 3));
				AV29yTrue = (short)(AV29yTrue+1);
			}
			// Labels for the Outcomes table come from the outcome type domain, each added at the
			// index equal to its value.
			AV16labels = new GxSimpleCollection<string>();
			AV32GXV2 = 1;
			AV31GXV1 = gxdomainoutcometype.getValues();
			while ( AV32GXV2 <= AV31GXV1.Count )
			{
				AV21outcomeType = AV31GXV1.GetNumeric(AV32GXV2);
				AV16labels.Add((string)(context.GetMessage( gxdomainoutcometype.getDescription(context,(short)(AV21outcomeType)), "")), (int)((short)(AV21outcomeType)));
				AV32GXV2 = (int)(AV32GXV2+1);
			}
			GXt_char1 = AV25summary;
			new GeneXus.AI.dravador.zcommon.misc.matrixformat(context).execute( AV20Outcome, AV16labels, AV9classes, "Outcomes", out GXt_char1) ;
			AV25summary = GXt_char1;
			AV25summary = AV25summary + StringUtil.NewLine();
			new GeneXus.AI.dravador.zcommon.debug.log(context).execute( "@"+AV25summary, AV30Pgmname) ;
			AV16labels = new GxSimpleCollection<string>();
			AV34GXV4 = 1;
			// Same labelling for the Metrics table, taken from the metric type domain.
			AV33GXV3 = gxdomainmetrictype.getValues();
			while ( AV34GXV4 <= AV33GXV3.Count )
			{
				AV18metricType = AV33GXV3.GetNumeric(AV34GXV4);
				AV16labels.Add((string)(context.GetMessage( gxdomainmetrictype.getDescription(context,(short)(AV18metricType)), "")), (int)((short)(AV18metricType)));
				AV34GXV4 = (int)(AV34GXV4+1);
			}
			GXt_char1 = AV25summary;
			new GeneXus.AI.dravador.zcommon.misc.matrixformat(context).execute( AV10ClassStat, AV16labels, AV9classes, "Metrics", out GXt_char1) ;
			AV25summary = GXt_char1;
			AV25summary = AV25summary + StringUtil.NewLine();
			new GeneXus.AI.dravador.zcommon.debug.log(context).execute( "@"+AV25summary, AV30Pgmname) ;
			AV16labels = new GxSimpleCollection<string>();
			AV36GXV6 = 1;
			AV35GXV5 = gxdomainmetrictype.getValues();
			// Each metric type value m summarises ClassStat row m-1 across all classes into
			// MacroStat row m-1, so values must lie in 1..12.
			while ( AV36GXV6 <= AV35GXV5.Count )
			{
				AV18metricType = AV35GXV5.GetNumeric(AV36GXV6);
				AV29yTrue = 1;
				while ( AV29yTrue <= AV9classes.Count )
				{
					AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][0] = AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][0]+AV10ClassStat[NumberUtil.Int( (int)(AV18metricType))-1][AV29yTrue-1];
					AV29yTrue = (short)(AV29yTrue+1);
				}
				AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][0] = NumberUtil.Round(AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][0]/(decimal)(AV9classes.Count), 3);
				AV29yTrue = 1;
				while ( AV29yTrue <= AV9classes.Count )
				{
					AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1] = (decimal)(AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1]+Convert.ToDecimal(Math.Pow(Convert.ToDouble(AV10ClassStat[NumberUtil.Int( (int)(AV18metricType))-1][AV29yTrue-1]-AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][0]), 2)));
					AV29yTrue = (short)(AV29yTrue+1);
				}
				// Variance divides the squared deviations by n-1 plus epsilon, so a single class
				// gives 0 rather than failing. The standard deviation is the root of that
				// variance, passed with 5 decimals.
				AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1] = NumberUtil.Round(AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1]/((decimal)(AV9classes.Count-1)+AV12epsilon), 5);
				AV24sqrt.Variables.Set("a", StringUtil.Str( AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1], 8, 5));
				AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][2] = NumberUtil.Round(AV24sqrt.Evaluate(), 5);
				// Column 3 first holds the variance divided by the class count, then is replaced
				// by its square root.
				AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][3] = (decimal)(AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][1]/(AV9classes.Count));
				AV24sqrt.Variables.Set("a", StringUtil.Str( AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][3], 8, 5));
				AV17MacroStat[NumberUtil.Int( (int)(AV18metricType))-1][3] = NumberUtil.Round(AV24sqrt.Evaluate(), 5);
				AV16labels.Add((string)(context.GetMessage( gxdomainmetrictype.getDescription(context,(short)(AV18metricType)), "")), NumberUtil.Int( (int)(AV18metricType)));
				AV36GXV6 = (int)(AV36GXV6+1);
			}
			// Column headings for the Macros table, in the order of MacroStat's four columns.
			AV23single.FromJSonString("[\"Mean\", \"Variance\", \"Std Dev\", \"Std Err\"]", null);
			GXt_char1 = AV25summary;
			new GeneXus.AI.dravador.zcommon.misc.matrixformat(context).execute( AV17MacroStat, AV16labels, AV23single, "Macros", out GXt_char1) ;
			AV25summary = GXt_char1;
			AV25summary = AV25summary + StringUtil.NewLine();
			new GeneXus.AI.dravador.zcommon.debug.log(context).execute( "@"+AV25summary, AV30Pgmname) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Called by execute before ExecutePrivate, so the Outcome and MacroStat sums start from
		/// zero on each run.
		/// </summary>
		public override void initialize( )
		{
			AV24sqrt = new ExpressionEvaluator(context);
			AV25summary = "";
			AV30Pgmname = "";
			AV20Outcome = new decimal [9][] ;
			for ( GX_I = 0 ; ( GX_I < 9 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV20Outcome[GX_I] = new decimal[64] ;
			}
			GX_I = 1 ;
			AV16labels = new GxSimpleCollection<string>();
			AV31GXV1 = new GxSimpleCollection<short>();
			AV33GXV3 = new GxSimpleCollection<short>();
			AV35GXV5 = new GxSimpleCollection<short>();
			AV17MacroStat = new decimal [64][] ;
			for ( GX_I = 0 ; ( GX_I < 64 ) ; GX_I = (short)(GX_I+1) )
			{
				this.AV17MacroStat[GX_I] = new decimal[4] ;
			}
			GX_I = 1 ;
			AV23single = new GxSimpleCollection<string>();
			GXt_char1 = "";
			AV30Pgmname = "DravaDor.Custom.Utils.Metrics";
			AV30Pgmname = "DravaDor.Custom.Utils.Metrics";
		}

		short GX_I ;

	}

}
