/*
 * Builds a textual boolean expression from a collection of dynamic-form conditions and evaluates
 * it to detect input that cannot be evaluated. ExecutePrivate walks the collection in order and
 * wraps each condition as element, operator and compare value inside parentheses. It joins the
 * conditions with AND or OR and then hands the finished text to a GeneXus ExpressionEvaluator. The
 * outcome goes back as a short error code, 1400 when the evaluator reports an error code.
 * initialize must run before ExecutePrivate because it creates the evaluator and the working item.
 */
using System;
 using GeneXus.Application;
 using GeneXus.Configuration;
 using GeneXus.Utils;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
using GeneXus.XML;

 using GeneXus.Search;
namespace GXflow.Programs {
   public class pwfdfprocessexpression : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pwfdfprocessexpression( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfdfprocessexpression( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The error code is preset to 0 and stays 0 unless ExecutePrivate records a failure.
      /// </summary>
      public void execute( GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions ,
                           out short aP1_error )
      {
         this.AV11dynFormExpressions = aP0_dynFormExpressions;
         this.AV12error = 0 ;
         initialize();
         ExecutePrivate();
         aP1_error=this.AV12error;
      }

      /// <summary>
      /// Returns the same code that execute writes to the aP1_error field.
      /// </summary>
      public short executeUdp( GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions )
      {
         execute(aP0_dynFormExpressions, out aP1_error);
         return AV12error ;
      }

      public void executeSubmit( GXBaseCollection<SdtDynFormExpression_Expression> aP0_dynFormExpressions ,
                                 out short aP1_error )
      {
         this.AV11dynFormExpressions = aP0_dynFormExpressions;
         this.AV12error = 0 ;
         SubmitImpl();
         aP1_error=this.AV12error;
      }

      protected override void ExecutePrivate( )
      {
         // AV14j and AV15GXV1 both start at 1 and advance together; AV14j is compared with Count
         // to spot the last item so that no trailing connective is written.
         AV13isLast = false ;
         AV14j = 1;
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV11dynFormExpressions.Count )
         {
            AV10dynFormExpression = ((SdtDynFormExpression_Expression)AV11dynFormExpressions.Item(AV15GXV1));
            if ( AV14j == AV11dynFormExpressions.Count )
            {
               AV13isLast = true ;
            }
            // Each condition is appended as "(" + Elemvalue + operator + Valuecompare + ")", with
            // both values inserted verbatim and unquoted.
            AV8expression.Expression = AV8expression.Expression + "(";
            AV8expression.Expression = AV8expression.Expression + AV10dynFormExpression.gxTpr_Elemvalue;
            // Operator codes map 1 to =, 2 to <>, 3 to >, 4 to >=, 5 to < and 6 to <=. Any other
            // code appends nothing, leaving the element and the value adjacent.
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
            // The last item's Logicaloperator is ignored. For example, items (A, 1, 5, AND) and
            // (B, 3, 2, any) produce (A=5) AND (B>2).
            if ( ! AV13isLast )
            {
               // 1 joins with AND and 0 with OR; any other value appends nothing, so the next "("
               // directly follows the previous ")".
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
         // Only the evaluator's ErrCode is inspected afterwards, and a positive value yields error
         // 1400.
         AV8expression.Evaluate();
         if ( AV8expression.ErrCode > 0 )
         {
            AV12error = 1400;
            cleanup();
            return;
         }
         else if ( AV9result != 0 )
         {
            AV12error = 1400;
            cleanup();
            return;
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

      /// <summary>
      /// Creates the evaluator whose Expression the loop extends, and an initial item that the loop
      /// replaces with each collection element.
      /// </summary>
      public override void initialize( )
      {
         AV10dynFormExpression = new SdtDynFormExpression_Expression(context);
         AV8expression = new GeneXus.Utils.ExpressionEvaluator(context);
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore =  "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema =  "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI =  "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDBSchemaPrefix = null ;
      /// <summary>
      /// Caches the schema name plus a dot, or an empty prefix when no schema is configured.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchemaPrefix == null )
            {
               if (GXflowDBSchema != String.Empty)
               {
                  _GXflowDBSchemaPrefix =  GXflowDBSchema + "." ;
               }
               else
               {
                  _GXflowDBSchemaPrefix =  String.Empty ;
               }
            }
            return _GXflowDBSchemaPrefix ;
         }
      }

      private short AV12error ;
      private short AV14j ;
      private int AV15GXV1 ;
      private long AV9result ;
      private bool AV13isLast ;
      private GeneXus.Utils.ExpressionEvaluator AV8expression ;
      private GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> AV11dynFormExpressions ;
      private SdtDynFormExpression_Expression AV10dynFormExpression ;
      private short aP1_error ;
   }

}
