/*
               File: pwfdfprocessexpression
        Description: Process Expression
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Web.UI.WebControls;
using System.IO;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   /// <summary>
   /// Turns a collection of dynamic-form conditions into a single boolean expression string,
   /// evaluates it with GeneXus.Utils.ExpressionEvaluator, and reports failure as error code 1400
   /// through the out parameter.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Procedure")]
   public class pwfdfprocessexpression : GeneXus.Procedure.GXProcedure
   {
      private short AV12error ;
      private short AV14j ;
      private int AV15GXV1 ;
      private long AV9result ;
      private bool AV13isLast ;
      /// <summary>
      /// Created fresh in initialize, so each execute call starts building the expression text on a
      /// new evaluator rather than appending to the previous one.
      /// </summary>
      private GeneXus.Utils.ExpressionEvaluator AV8expression ;
      /// <summary>
      /// Read with 1-based Item indexes; a null collection fails at the Count check.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> AV11dynFormExpressions ;
      private SdtDynFormExpression_Expression AV10dynFormExpression ;
      private short aP1_error ;
      #region Class specific methods

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // The schema setting defaults to "" when absent, and the prefix below depends on
               // that empty value.
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // For example, a schema of "gx" makes the prefix "gx.", while no schema gives no
            // prefix.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      #endregion

      public pwfdfprocessexpression( )
      {
         // Owns a new context (IsMain=true), so cleanup also closes its connections.
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "GXflowDS", true);
      }

      public pwfdfprocessexpression( IGxContext context )
      {
         // Runs inside the caller's context; cleanup leaves that context's connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions ,
                           out short aP1_error )
      {
         this.AV11dynFormExpressions = aP0_dynFormExpressions;
         // Zeroed so that 0 means success unless ExecutePrivate sets 1400.
         this.AV12error = 0 ;
         initialize();
         ExecutePrivate();
         aP1_error=this.AV12error;
      }

      public short executeUdp( GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions )
      {
         // The error code also lands in the aP1_error field; the returned value is the same code.
         execute(aP0_dynFormExpressions, out aP1_error);
         return AV12error ;
      }

      public void executeSubmit( GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions ,
                                 out short aP1_error )
      {
         this.AV11dynFormExpressions = aP0_dynFormExpressions;
         this.AV12error = 0 ;
         SubmitImpl();
         aP1_error=this.AV12error;
      }

      /// <summary>
      /// Each item is appended as "(" + Elemvalue + comparison + Valuecompare + ")", with a
      /// connector between items. For example, items (a, 1, 5, logical 1) then (b, 3, 2) build
      /// "(a=5) AND (b&gt;2)".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV13isLast = false;
         // AV14j counts in step with AV15GXV1 and is used only to spot the final item, so that no
         // connector trails it.
         AV14j = 1;
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV11dynFormExpressions.Count )
         {
            AV10dynFormExpression = ((SdtDynFormExpression_Expression)AV11dynFormExpressions.Item(AV15GXV1));
            if ( AV14j == AV11dynFormExpressions.Count )
            {
               AV13isLast = true;
            }
            AV8expression.Expression = AV8expression.Expression + "(";
            AV8expression.Expression = AV8expression.Expression + AV10dynFormExpression.gxTpr_Elemvalue;
            // Operator codes: 1 "=", 2 "<>", 3 ">", 4 ">=", 5 "<", 6 "<="; any other code appends
            // nothing, so the two operands end up adjacent.
            if ( AV10dynFormExpression.gxTpr_Operator == 2 )
            {
               AV8expression.Expression = AV8expression.Expression + "<>";
            }
            else if ( AV10dynFormExpression.gxTpr_Operator == 1 )
            {
               AV8expression.Expression = AV8expression.Expression + "=";
            }
            else if ( AV10dynFormExpression.gxTpr_Operator == 3 )
            {
               AV8expression.Expression = AV8expression.Expression + ">";
            }
            else if ( AV10dynFormExpression.gxTpr_Operator == 4 )
            {
               AV8expression.Expression = AV8expression.Expression + ">=";
            }
            else if ( AV10dynFormExpression.gxTpr_Operator == 5 )
            {
               AV8expression.Expression = AV8expression.Expression + "<";
            }
            else if ( AV10dynFormExpression.gxTpr_Operator == 6 )
            {
               AV8expression.Expression = AV8expression.Expression + "<=";
            }
            AV8expression.Expression = AV8expression.Expression + AV10dynFormExpression.gxTpr_Valuecompare;
            AV8expression.Expression = AV8expression.Expression + ")";
            if ( ! AV13isLast )
            {
               // Logical operator 1 joins with AND and 0 with OR; any other value appends no
               // connector before the next "(".
               if ( AV10dynFormExpression.gxTpr_Logicaloperator == 1 )
               {
                  AV8expression.Expression = AV8expression.Expression + " AND ";
               }
               else if ( AV10dynFormExpression.gxTpr_Logicaloperator == 0 )
               {
                  AV8expression.Expression = AV8expression.Expression + " OR ";
               }
            }
            AV14j = (short)(AV14j+1);
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Evaluation happens once, after every item has been appended; with an empty collection,
         // whatever text the new evaluator already holds is evaluated.
         AV8expression.Evaluate();
         if ( AV8expression.ErrCode > 0 )
         {
            // Any evaluator error code above zero is reported to the caller as the single code
            // 1400.
            AV12error = 1400;
            // The return after cleanup prevents the final cleanup call from running a second time.
            cleanup();
            if (true) return;
         }
         if ( AV9result != 0 )
         {
            AV12error = 1400;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Both objects are rebuilt on every execute call, giving the loop a blank starting state.
         AV10dynFormExpression = new SdtDynFormExpression_Expression(context);
         AV8expression = new GeneXus.Utils.ExpressionEvaluator(context);
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;
   }

}
