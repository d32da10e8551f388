/*
 * Wraps a GXflow.Programs.Rules.RuleEvaluator so generated code can evaluate rule source text
 * against a process definition, process instance and work item. Each evaluation method first
 * creates the evaluator with this object's context if none is held, then forwards all four
 * arguments unchanged and returns the evaluator's result. ExternalInstance shares the same lazily
 * created evaluator, so an evaluator assigned through it is the one later evaluations use.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GXflow.Programs.Rules;
namespace GXflow.Programs {
   [Serializable]
	public class SdtWFRuleEvaluator : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// Static and filled by nothing in this class, so JsonMap yields null for any name.
      /// </summary>
      private static Hashtable mapper;
		public SdtWFRuleEvaluator( )
		{
			initialize();
		}

		public SdtWFRuleEvaluator(IGxContext context)
		{
			this.context = context;
			initialize();

		}

      public override String JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

		/// <summary>
		/// Int64 and long are the same type, so the evaluator's result is returned without
		/// conversion.
		/// </summary>
		public long evalnumericalexpression( int gxTp_processDefinitionId ,
                                        long gxTp_processInstanceId ,
                                        long gxTp_workitemId ,
                                        string gxTp_source )
		{
			if ( WFRuleEvaluator_externalReference == null )
			{
				WFRuleEvaluator_externalReference = new GXflow.Programs.Rules.RuleEvaluator(context);
			}
			Int64 intValue ;
			intValue = WFRuleEvaluator_externalReference.EvalNumericalExpression(gxTp_processDefinitionId,gxTp_processInstanceId,gxTp_workitemId,gxTp_source);
			return intValue ;
		}

		public bool evalcondition( int gxTp_processDefinitionId ,
                             long gxTp_processInstanceId ,
                             long gxTp_workitemId ,
                             string gxTp_source )
		{
			if ( WFRuleEvaluator_externalReference == null )
			{
				WFRuleEvaluator_externalReference = new GXflow.Programs.Rules.RuleEvaluator(context);
			}
			bool boolValue ;
			boolValue = WFRuleEvaluator_externalReference.EvalCondition(gxTp_processDefinitionId,gxTp_processInstanceId,gxTp_workitemId,gxTp_source);
			return boolValue ;
		}

		/// <summary>
		/// Runs the source for its effect on the given process, instance and work item; nothing is
		/// returned to the caller.
		/// </summary>
		public void evalaftercompleterule( int gxTp_processDefinitionId ,
                                     long gxTp_processInstanceId ,
                                     long gxTp_workitemId ,
                                     string gxTp_source )
		{
			if ( WFRuleEvaluator_externalReference == null )
			{
				WFRuleEvaluator_externalReference = new GXflow.Programs.Rules.RuleEvaluator(context);
			}
			WFRuleEvaluator_externalReference.EvalAfterCompleteRule(gxTp_processDefinitionId,gxTp_processInstanceId,gxTp_workitemId,gxTp_source);
		}

		public  Object ExternalInstance
		{
			get {
				if ( WFRuleEvaluator_externalReference == null )
				{
					WFRuleEvaluator_externalReference = new GXflow.Programs.Rules.RuleEvaluator(context);
				}
				return WFRuleEvaluator_externalReference ;
			}

			// The cast makes a value of another type throw InvalidCastException; null clears the
			// reference, and the next call builds a new evaluator with the current context.
			set {
				WFRuleEvaluator_externalReference = (GXflow.Programs.Rules.RuleEvaluator)(value);
			}

		}

		public void initialize()
		{
		}

		/// <summary>
		/// Null until the first evaluation, read or assignment.
		/// </summary>
		protected GXflow.Programs.Rules.RuleEvaluator WFRuleEvaluator_externalReference=null ;
	}
}
