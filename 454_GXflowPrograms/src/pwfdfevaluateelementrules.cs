/*
 * Evaluates the rules attached to one dynamic-form element against the current values of the whole
 * form, and reports a nonzero error code when a rule whose function is disable, error or hide
 * fires. For each rule, every condition becomes an expression whose left side is the value of the
 * form element that the condition refers to. S111 finds that value, and the collected expressions
 * go to pwfdfprocessexpression. S121 then decides whether that result ends the run or is
 * discarded. The current rule, condition and error are shared through fields, so S111 and S121
 * only make sense when called from inside ExecutePrivate's loops.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfdfevaluateelementrules : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and sets IsMain, so cleanup closes the
      /// connections this program opened.
      /// </summary>
      public pwfdfevaluateelementrules( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pwfdfevaluateelementrules( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The error starts at 0, so the out value stays 0 unless a rule fires. initialize must run
      /// before ExecutePrivate because it creates the expression collection that the loop adds to.
      /// </summary>
      public void execute( SdtFormDynamicSDT_Element aP0_element ,
                           SdtFormDynamicSDT aP1_dynform ,
                           out short aP2_error )
      {
         this.AV12element = aP0_element;
         this.AV9dynform = aP1_dynform;
         this.AV14error = 0 ;
         initialize();
         ExecutePrivate();
         aP2_error=this.AV14error;
      }

      /// <summary>
      /// Function form of execute: it returns the same error code instead of passing it through an
      /// out parameter.
      /// </summary>
      public short executeUdp( SdtFormDynamicSDT_Element aP0_element ,
                               SdtFormDynamicSDT aP1_dynform )
      {
         execute(aP0_element, aP1_dynform, out aP2_error);
         return AV14error ;
      }

      /// <summary>
      /// Same inputs and output as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( SdtFormDynamicSDT_Element aP0_element ,
                                 SdtFormDynamicSDT aP1_dynform ,
                                 out short aP2_error )
      {
         this.AV12element = aP0_element;
         this.AV9dynform = aP1_dynform;
         this.AV14error = 0 ;
         SubmitImpl();
         aP2_error=this.AV14error;
      }

      protected override void ExecutePrivate( )
      {
         // Rules and conditions are 1-based collections, so both loops run from 1 to Count
         // inclusive.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV12element.gxTpr_Rules.Count )
         {
            AV17rule = ((SdtFormDynamicSDT_Element_Rule)AV12element.gxTpr_Rules.Item(AV19GXV1));
            AV20GXV2 = 1;
            while ( AV20GXV2 <= AV17rule.gxTpr_Conditions.Count )
            {
               AV8condition = ((SdtFormDynamicSDT_Element_Rule_Condition)AV17rule.gxTpr_Conditions.Item(AV20GXV2));
               // A fresh expression is created for each condition before its fields are filled and
               // it is added to the collection.
               AV10dynformExpression = new SdtDynFormExpression_Expression(context);
               /* Execute user subroutine: 'GETVALUECOMPARE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The type comes from the element being evaluated, not from the element the
               // condition points at. The element value is the referenced element's value found by
               // S111, and the compare value is the condition's constant.
               AV10dynformExpression.gxTpr_Type = AV12element.gxTpr_Type;
               AV10dynformExpression.gxTpr_Elemvalue = AV18valueCompare;
               AV10dynformExpression.gxTpr_Operator = AV8condition.gxTpr_Operator;
               AV10dynformExpression.gxTpr_Valuecompare = AV8condition.gxTpr_Cndvalue;
               AV10dynformExpression.gxTpr_Logicaloperator = AV8condition.gxTpr_Cndeval;
               // The collection is created once in initialize and is not cleared between rules, so
               // the call below receives this rule's conditions together with those of every
               // earlier rule.
               AV11dynformExpressions.Add(AV10dynformExpression, 0);
               AV20GXV2 = (int)(AV20GXV2+1);
            }
            GXt_int1 = AV14error;
            // GXt_int1 is the out target of the call, and its result is copied into the error
            // field before S121 reads it.
            new GXflow.Programs.pwfdfprocessexpression(context ).execute(  AV11dynformExpressions, out  GXt_int1) ;
            AV14error = GXt_int1;
            /* Execute user subroutine: 'UPDATEERROR' */
            S121 ();
            // S121 sets returnInSub when a disable, error or hide rule got a positive code. The
            // run then stops and keeps that code as the output.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV14error == 1 )
            {
               if (true) break;
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Scans every form element and copies into AV18valueCompare the value of the element whose
      /// Id equals the condition's element id. If several elements share that Id, the last one
      /// wins. If none matches, the field keeps the value set by initialize or by an earlier
      /// condition.
      /// </summary>
      protected void S111( )
      {
         /* 'GETVALUECOMPARE' Routine */
         returnInSub = false;
         AV21GXV3 = 1;
         while ( AV21GXV3 <= AV9dynform.gxTpr_Elements.Count )
         {
            AV13element2 = ((SdtFormDynamicSDT_Element)AV9dynform.gxTpr_Elements.Item(AV21GXV3));
            if ( AV13element2.gxTpr_Id == AV8condition.gxTpr_Cndelemid )
            {
               AV18valueCompare = AV13element2.gxTpr_Value;
            }
            AV21GXV3 = (int)(AV21GXV3+1);
         }
      }

      /// <summary>
      /// Keeps a positive error only for rules whose function is "disable", "error" or "hide", and
      /// tells the caller to stop through returnInSub. For any other function, or for a code of 0
      /// or less, the error is reset to 0. Example: function "hide" with result 1 ends the run with
      /// error 1, while function "show" with result 1 yields 0 and evaluation moves on.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATEERROR' Routine */
         returnInSub = false;
         if ( ( ( StringUtil.StrCmp(AV17rule.gxTpr_Function, "disable") == 0 ) || ( StringUtil.StrCmp(AV17rule.gxTpr_Function, "error") == 0 ) || ( StringUtil.StrCmp(AV17rule.gxTpr_Function, "hide") == 0 ) ) && ( AV14error > 0 ) )
         {
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV14error = 0;
         }
      }

      /// <summary>
      /// Closes this program's cursors, closes connections only when the program owns its context,
      /// then calls ExitApp. Every exit path of ExecutePrivate comes through here.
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

      public override void initialize( )
      {
         AV17rule = new SdtFormDynamicSDT_Element_Rule(context);
         AV8condition = new SdtFormDynamicSDT_Element_Rule_Condition(context);
         AV10dynformExpression = new SdtDynFormExpression_Expression(context);
         AV18valueCompare = "";
         AV11dynformExpressions = new GXBaseCollection<SdtDynFormExpression_Expression>( context, "Expression", "GXflow_Stable");
         AV13element2 = new SdtFormDynamicSDT_Element(context);
      }

      /// <summary>
      /// Data store name read from configuration once per process into a static field, falling back
      /// to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         };
         return _GXflowDataStore;}
      }

      /// <summary>
      /// Schema name from configuration, cached the same way; it is empty when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         };
         return _GXflowDBSchema;}
      }

      private string GXFlowDeclareRI
      {
         get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         };
         return _GXFlowDeclareRI;}
      }

      /// <summary>
      /// Schema followed by a dot for qualifying table names: schema "wf" gives "wf.", and no
      /// configured schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private short AV14error ;
      private short GXt_int1 ;
      private int AV19GXV1 ;
      private int AV20GXV2 ;
      private int AV21GXV3 ;
      private bool returnInSub ;
      private string AV18valueCompare ;
      private SdtFormDynamicSDT_Element AV12element ;
      private SdtFormDynamicSDT AV9dynform ;
      private SdtFormDynamicSDT_Element_Rule AV17rule ;
      private SdtFormDynamicSDT_Element_Rule_Condition AV8condition ;
      private SdtDynFormExpression_Expression AV10dynformExpression ;
      private GXBaseCollection<SdtDynFormExpression_Expression> AV11dynformExpressions ;
      private SdtFormDynamicSDT_Element AV13element2 ;
      private short aP2_error ;
   }

}
