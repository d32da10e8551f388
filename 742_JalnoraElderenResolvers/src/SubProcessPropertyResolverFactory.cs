/*
 * Fills the property-resolver maps inherited from ResolverFactoryBase with one entry per
 * SubProcess property, keyed by that property's Name. Most entries are plain resolvers built
 * directly with new. A few properties also get custom default, visible, valid or after-set objects
 * that are created by reflection from assembly-qualified type names. Some of those reflected
 * objects are registered once and then reused for other properties by reading them back out of the
 * same map, so the registration order inside the constructor matters. A nested context resolver
 * finishes the setup by declaring which property the context depends on.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	#region SubProcessPropertyResolverFactory
	/// <summary>
	/// Implementation of a Property/Dependency Resolver for the object SubProcess
	/// <para>
	/// For a SubProcess, we fill pairs through the constructor indicating the property name and his resolver.
	/// A resolver sets a property's value, and a 'when to change' condition.
	/// The resolvers that work through this factory are:
	/// <see cref="SubProcessPropertyResolverFactory">SubProcessPropertyResolverFactory</see>
	/// </para>
	/// </summary>
	public sealed class SubProcessPropertyResolverFactory : ResolverFactoryBase
	{
		#region SubProcessPropertyResolverFactory Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public SubProcessPropertyResolverFactory()
        {
            // Each basic registration pairs a property descriptor's Name with a new resolver
            // instance. The same name can also appear in the custom maps filled further down,
            // because every map is keyed independently.
            m_BasicResolvers.Add(Properties.SubProcess.ResolversTrigger.Name, new SubProcessResolversTriggerResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskName.Name, new SubProcessPWFTaskNameResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDsc.Name, new SubProcessPWFTaskDscResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFSubProcessType.Name, new SubProcessPWFSubProcessTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskSubprocess.Name, new SubProcessPWFTaskSubprocessResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskSubprocessTxt.Name, new SubProcessPWFTaskSubprocessTxtResolver() );
            // The custom default resolver is not referenced at compile time. TypeLoader.GetType
            // resolves the assembly-qualified name at run time, and Activator.CreateInstance
            // builds it through its parameterless constructor. If the type resolves to null,
            // CreateInstance throws, and if the object does not implement IDefaultResolver, the
            // cast throws. In either case the whole factory constructor fails.
            m_CustomDefaultResolver.Add(Properties.SubProcess.PWFTaskSubprocessTxt.Name, (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SubprocessDeclDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // This after-set handler instance is the one later reused for the LopRuleTxt,
            // MIRuleTxt and MICpxFlowRuleTxt properties. It must be added here, before those lines
            // read it back through the indexer, or those lookups would find no entry.
            m_AfterSetHandlersResolver.Add(Properties.SubProcess.PWFTaskSubprocessTxt.Name, (IAfterSetValueHandler) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskPrcDefURN.Name, new SubProcessPWFTaskPrcDefURNResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLoc.Name, new SubProcessPWFTaskLocResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.SymbolType.Name, new SubProcessSymbolTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskVisible.Name, new SubProcessPWFTaskVisibleResolver() );
            // Only PWFTaskRoles gets a custom visible resolver in this factory. It is registered
            // just before the basic resolver for the same name, but the two maps do not depend on
            // each other's order.
            m_CustomVisibleResolver.Add(Properties.SubProcess.PWFTaskRoles.Name, (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskRoles.Name, new SubProcessPWFTaskRolesResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskPrcIsTrn.Name, new SubProcessPWFTaskPrcIsTrnResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskPrcNested.Name, new SubProcessPWFTaskPrcNestedResolver() );
            // The calendar property pairs a reflected default resolver with its basic resolver,
            // using the same name key in two separate maps.
            m_CustomDefaultResolver.Add(Properties.SubProcess.PWFTaskCal.Name, (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskCal.Name, new SubProcessPWFTaskCalResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMetadata.Name, new SubProcessPWFTaskMetadataResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskEstDur.Name, new SubProcessPWFTaskEstDurResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDead.Name, new SubProcessPWFTaskDeadResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskSndEml.Name, new SubProcessPWFTaskSndEmlResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskRolUp.Name, new SubProcessPWFTaskRolUpResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskTimUnt.Name, new SubProcessPWFTaskTimUntResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskWrn.Name, new SubProcessPWFTaskWrnResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDln.Name, new SubProcessPWFTaskDlnResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskSbmCal.Name, new SubProcessPWFTaskSbmCalResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDlnIdData.Name, new SubProcessPWFTaskDlnIdDataResolver() );
            // This valid resolver is stored under PWFTaskDlnIdData and is fetched again by name
            // for PWFTaskCntData. That later registration depends on this line running first.
            m_CustomValidResolver.Add(Properties.SubProcess.PWFTaskDlnIdData.Name, (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.RelevantDataReferenceValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskConAftDln.Name, new SubProcessPWFTaskConAftDlnResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskVisType.Name, new SubProcessPWFTaskVisTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.SecurityInHistoryRoles.Name, new SubProcessSecurityInHistoryRolesResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskUndo.Name, new SubProcessPWFTaskUndoResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskComTrn.Name, new SubProcessPWFTaskComTrnResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskRev.Name, new SubProcessPWFTaskRevResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskSkip.Name, new SubProcessPWFTaskSkipResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAHSel.Name, new SubProcessPWFTaskAHSelResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAdHoc.Name, new SubProcessPWFTaskAdHocResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMulChoice.Name, new SubProcessPWFTaskMulChoiceResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAHApp.Name, new SubProcessPWFTaskAHAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAHHTMLApp.Name, new SubProcessPWFTaskAHHTMLAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAssApp.Name, new SubProcessPWFTaskAssAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskAssHTMLApp.Name, new SubProcessPWFTaskAssHTMLAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopType.Name, new SubProcessPWFTaskLopTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopTestTime.Name, new SubProcessPWFTaskLopTestTimeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopCndType.Name, new SubProcessPWFTaskLopCndTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopApp.Name, new SubProcessPWFTaskLopAppResolver() );
            // The conditional-rule valid resolver is loaded from a different assembly than the
            // other reflected types. It is the instance later shared with PWFTaskMICpxFlowRule.
            m_CustomValidResolver.Add(Properties.SubProcess.PWFTaskLopRule.Name , (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopRule.Name, new SubProcessPWFTaskLopRuleResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopRuleTxt.Name, new SubProcessPWFTaskLopRuleTxtResolver() );
            m_CustomDefaultResolver.Add(Properties.SubProcess.PWFTaskLopRuleTxt.Name, (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MILoopConditionRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // The handler object created for PWFTaskSubprocessTxt is looked up and added again
            // rather than constructed anew. LopRuleTxt and SubprocessTxt therefore hold the same
            // instance, and any state that handler keeps is shared between them.
            m_AfterSetHandlersResolver.Add(Properties.SubProcess.PWFTaskLopRuleTxt.Name, 
                m_AfterSetHandlersResolver[Properties.SubProcess.PWFTaskSubprocessTxt.Name] );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopRuleApp.Name, new SubProcessPWFTaskLopRuleAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskLopMax.Name, new SubProcessPWFTaskLopMaxResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIExprType.Name, new SubProcessPWFTaskMIExprTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIApp.Name, new SubProcessPWFTaskMIAppResolver() );
            // The MIRule valid resolver is the only one built from this type, and no other
            // property reuses it.
            m_CustomValidResolver.Add(Properties.SubProcess.PWFTaskMIRule.Name , (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIRule.Name, new SubProcessPWFTaskMIRuleResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIRuleTxt.Name, new SubProcessPWFTaskMIRuleTxtResolver() );
            m_CustomDefaultResolver.Add(Properties.SubProcess.PWFTaskMIRuleTxt.Name, (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MIExprRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // This is the third property pointing at the same after-set handler instance. It reads
            // the entry added for PWFTaskSubprocessTxt, so that earlier registration must stay
            // ahead of this one.
            m_AfterSetHandlersResolver.Add(Properties.SubProcess.PWFTaskMIRuleTxt.Name, 
                m_AfterSetHandlersResolver[Properties.SubProcess.PWFTaskSubprocessTxt.Name] );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIRuleApp.Name, new SubProcessPWFTaskMIRuleAppResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIOrd.Name, new SubProcessPWFTaskMIOrdResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMIFlowCond.Name, new SubProcessPWFTaskMIFlowCondResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMICpxExprType.Name, new SubProcessPWFTaskMICpxExprTypeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMICpxFlowCnd.Name, new SubProcessPWFTaskMICpxFlowCndResolver() );
            // PWFTaskMICpxFlowRule reuses the conditional-rule valid resolver registered for
            // PWFTaskLopRule, so both rule properties are validated by one shared object.
            m_CustomValidResolver.Add(Properties.SubProcess.PWFTaskMICpxFlowRule.Name, m_CustomValidResolver[Properties.SubProcess.PWFTaskLopRule.Name] );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMICpxFlowRule.Name, new SubProcessPWFTaskMICpxFlowRuleResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskMICpxFlowRuleTxt.Name, new SubProcessPWFTaskMICpxFlowRuleTxtResolver() );
            m_CustomDefaultResolver.Add(Properties.SubProcess.PWFTaskMICpxFlowRuleTxt.Name, (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.MICmpxFlowRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // This is the fourth and last property tied to the shared after-set handler. Four keys
            // (SubprocessTxt, LopRuleTxt, MIRuleTxt and MICpxFlowRuleTxt) now map to one instance.
            m_AfterSetHandlersResolver.Add(Properties.SubProcess.PWFTaskMICpxFlowRuleTxt.Name, 
                m_AfterSetHandlersResolver[Properties.SubProcess.PWFTaskSubprocessTxt.Name] );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDim.Name, new SubProcessPWFTaskDimResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskDimDiscriminant.Name, new SubProcessPWFTaskDimDiscriminantResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskCnt.Name, new SubProcessPWFTaskCntResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFTaskCntData.Name, new SubProcessPWFTaskCntDataResolver() );
            // PWFTaskCntData shares the valid resolver created for PWFTaskDlnIdData. If that
            // registration is moved below this line or removed, the indexer lookup here has no
            // entry to return.
            m_CustomValidResolver.Add(Properties.SubProcess.PWFTaskCntData.Name , m_CustomValidResolver[Properties.SubProcess.PWFTaskDlnIdData.Name]);
            // The following group registers one basic resolver for each PWFOn property, and none
            // of them has a custom default, visible, valid or after-set object.
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnAssignmentChange.Name, new SubProcessPWFOnAssignmentChangeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnDeadline.Name, new SubProcessPWFOnDeadlineResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnWarning.Name, new SubProcessPWFOnWarningResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnNewInstance.Name, new SubProcessPWFOnNewInstanceResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnPriorityChange.Name, new SubProcessPWFOnPriorityChangeResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnResourceNonAvailable.Name, new SubProcessPWFOnResourceNonAvailableResolver() );
            m_BasicResolvers.Add(Properties.SubProcess.PWFOnStateChange.Name, new SubProcessPWFOnStateChangeResolver() );
            // The context resolver is assigned after all the maps are filled. It is stored in the
            // inherited m_ContextResolver field and is the nested type declared below.
            m_ContextResolver = new UseCaseDiagramNodeContextResolver();
        }
		#endregion

        #region UseCaseDiagramNodeContextResolver class
        /// <summary>
        /// It supplies the list of property names the context depends on by overriding
        /// GetDependencies from ContextResolverBase.
        /// </summary>
        class UseCaseDiagramNodeContextResolver : ContextResolverBase
        {
            /// <summary>
            /// It returns the array held in the field, so every call hands back the same array
            /// instance rather than a fresh copy.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
            /// <summary>
            /// There is a single dependency, PWFTaskType, named through its descriptor's Name just
            /// like the map keys above. It is not one of the properties registered in this
            /// factory's maps.
            /// </summary>
            string[] m_Dependencies = new string[] { Properties.SubProcess.PWFTaskType.Name };
        }
        #endregion
    }
	#endregion
}
