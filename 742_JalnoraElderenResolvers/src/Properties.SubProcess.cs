// Written: the subprocess property names that SubProcessPropertyResolverFactory keys its resolvers by
// (Properties.SubProcess.<property>.Name); each is the name SubProcessDefinitionLoader gives the property.
namespace Jalnora.Elderen.Resolvers
{
	internal static partial class Properties
	{
		internal static partial class SubProcess
		{
			internal static class ResolversTrigger
			{
				public const string Name = "ResolversTrigger";
			}

			internal static class PWFTaskName
			{
				public const string Name = "PWFTaskName";
			}

			internal static class PWFTaskDsc
			{
				public const string Name = "PWFTaskDsc";
			}

			internal static class PWFSubProcessType
			{
				public const string Name = "PWFSubProcessType";
			}

			internal static class PWFTaskSubprocess
			{
				public const string Name = "PWFTaskSubprocess";
			}

			internal static class PWFTaskSubprocessTxt
			{
				public const string Name = "PWFTaskSubprocessTxt";
			}

			internal static class PWFTaskPrcDefURN
			{
				public const string Name = "PWFTaskPrcDefURN";
			}

			internal static class PWFTaskLoc
			{
				public const string Name = "PWFTaskLoc";
			}

			internal static class SymbolType
			{
				public const string Name = "SymbolType";
			}

			internal static class PWFTaskVisible
			{
				public const string Name = "PWFTaskVisible";
			}

			internal static class PWFTaskRoles
			{
				public const string Name = "PWFTaskRoles";
			}

			internal static class PWFTaskPrcIsTrn
			{
				public const string Name = "PWFTaskPrcIsTrn";
			}

			internal static class PWFTaskPrcNested
			{
				public const string Name = "PWFTaskPrcNested";
			}

			internal static class PWFTaskCal
			{
				public const string Name = "PWFTaskCal";
			}

			internal static class PWFTaskMetadata
			{
				public const string Name = "PWFTaskMetadata";
			}

			internal static class PWFTaskEstDur
			{
				public const string Name = "PWFTaskEstDur";
			}

			internal static class PWFTaskDead
			{
				public const string Name = "PWFTaskDead";
			}

			internal static class PWFTaskSndEml
			{
				public const string Name = "PWFTaskSndEml";
			}

			internal static class PWFTaskRolUp
			{
				public const string Name = "PWFTaskRolUp";
			}

			internal static class PWFTaskTimUnt
			{
				public const string Name = "PWFTaskTimUnt";
			}

			internal static class PWFTaskWrn
			{
				public const string Name = "PWFTaskWrn";
			}

			internal static class PWFTaskDln
			{
				public const string Name = "PWFTaskDln";
			}

			internal static class PWFTaskSbmCal
			{
				public const string Name = "PWFTaskSbmCal";
			}

			internal static class PWFTaskDlnIdData
			{
				public const string Name = "PWFTaskDlnIdData";
			}

			internal static class PWFTaskConAftDln
			{
				public const string Name = "PWFTaskConAftDln";
			}

			internal static class PWFTaskVisType
			{
				public const string Name = "PWFTaskVisType";
			}

			internal static class SecurityInHistoryRoles
			{
				public const string Name = "SecurityInHistoryRoles";
			}

			internal static class PWFTaskUndo
			{
				public const string Name = "PWFTaskUndo";
			}

			internal static class PWFTaskComTrn
			{
				public const string Name = "PWFTaskComTrn";
			}

			internal static class PWFTaskRev
			{
				public const string Name = "PWFTaskRev";
			}

			internal static class PWFTaskSkip
			{
				public const string Name = "PWFTaskSkip";
			}

			internal static class PWFTaskAHSel
			{
				public const string Name = "PWFTaskAHSel";
			}

			internal static class PWFTaskAdHoc
			{
				public const string Name = "PWFTaskAdHoc";
			}

			internal static class PWFTaskMulChoice
			{
				public const string Name = "PWFTaskMulChoice";
			}

			internal static class PWFTaskAHApp
			{
				public const string Name = "PWFTaskAHApp";
			}

			internal static class PWFTaskAHHTMLApp
			{
				public const string Name = "PWFTaskAHHTMLApp";
			}

			internal static class PWFTaskAssApp
			{
				public const string Name = "PWFTaskAssApp";
			}

			internal static class PWFTaskAssHTMLApp
			{
				public const string Name = "PWFTaskAssHTMLApp";
			}

			internal static class PWFTaskLopType
			{
				public const string Name = "PWFTaskLopType";
			}

			internal static class PWFTaskLopTestTime
			{
				public const string Name = "PWFTaskLopTestTime";
			}

			internal static class PWFTaskLopCndType
			{
				public const string Name = "PWFTaskLopCndType";
			}

			internal static class PWFTaskLopApp
			{
				public const string Name = "PWFTaskLopApp";
			}

			internal static class PWFTaskLopRule
			{
				public const string Name = "PWFTaskLopRule";
			}

			internal static class PWFTaskLopRuleTxt
			{
				public const string Name = "PWFTaskLopRuleTxt";
			}

			internal static class PWFTaskLopRuleApp
			{
				public const string Name = "PWFTaskLopRuleApp";
			}

			internal static class PWFTaskLopMax
			{
				public const string Name = "PWFTaskLopMax";
			}

			internal static class PWFTaskMIExprType
			{
				public const string Name = "PWFTaskMIExprType";
			}

			internal static class PWFTaskMIApp
			{
				public const string Name = "PWFTaskMIApp";
			}

			internal static class PWFTaskMIRule
			{
				public const string Name = "PWFTaskMIRule";
			}

			internal static class PWFTaskMIRuleTxt
			{
				public const string Name = "PWFTaskMIRuleTxt";
			}

			internal static class PWFTaskMIRuleApp
			{
				public const string Name = "PWFTaskMIRuleApp";
			}

			internal static class PWFTaskMIOrd
			{
				public const string Name = "PWFTaskMIOrd";
			}

			internal static class PWFTaskMIFlowCond
			{
				public const string Name = "PWFTaskMIFlowCond";
			}

			internal static class PWFTaskMICpxExprType
			{
				public const string Name = "PWFTaskMICpxExprType";
			}

			internal static class PWFTaskMICpxFlowCnd
			{
				public const string Name = "PWFTaskMICpxFlowCnd";
			}

			internal static class PWFTaskMICpxFlowRule
			{
				public const string Name = "PWFTaskMICpxFlowRule";
			}

			internal static class PWFTaskMICpxFlowRuleTxt
			{
				public const string Name = "PWFTaskMICpxFlowRuleTxt";
			}

			internal static class PWFTaskDim
			{
				public const string Name = "PWFTaskDim";
			}

			internal static class PWFTaskDimDiscriminant
			{
				public const string Name = "PWFTaskDimDiscriminant";
			}

			internal static class PWFTaskCnt
			{
				public const string Name = "PWFTaskCnt";
			}

			internal static class PWFTaskCntData
			{
				public const string Name = "PWFTaskCntData";
			}

			internal static class PWFOnAssignmentChange
			{
				public const string Name = "PWFOnAssignmentChange";
			}

			internal static class PWFOnDeadline
			{
				public const string Name = "PWFOnDeadline";
			}

			internal static class PWFOnWarning
			{
				public const string Name = "PWFOnWarning";
			}

			internal static class PWFOnNewInstance
			{
				public const string Name = "PWFOnNewInstance";
			}

			internal static class PWFOnPriorityChange
			{
				public const string Name = "PWFOnPriorityChange";
			}

			internal static class PWFOnResourceNonAvailable
			{
				public const string Name = "PWFOnResourceNonAvailable";
			}

			internal static class PWFOnStateChange
			{
				public const string Name = "PWFOnStateChange";
			}

			internal static class PWFTaskType
			{
				public const string Name = "PWFTaskType";
			}
		}
	}
}
