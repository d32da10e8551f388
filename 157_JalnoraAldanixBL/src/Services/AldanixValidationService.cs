/*
 * Checks a business process diagram and gathers every finding into one ValidationReport. Validate
 * is the entry point. It builds a ValidationContext holding the rule validator, the mode and the
 * report, then walks in turn the document's flow node sets, events, activities, gateways,
 * connectors, lanes and relevant data, and each check appends its messages to that shared report.
 * Rule and procedure checks only run in CodeGen mode, while the duplicate activity name check only
 * runs in Verify mode. Whether a connector is allowed is looked up in two static tables of source
 * and target type pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packaging;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;

using Jalnora.Architecture.BL.Framework.Services;

using Jalnora.Architecture.Language.Collections;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Cache;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

using Jalnora.Aldanix.BL.CodeGen;
using Jalnora.Aldanix.BL.Resources;
using Jalnora.Aldanix.Common.Exceptions;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Parser;

using ParameterAccess = Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess;

namespace Jalnora.Aldanix.BL.Services
{
	/// <summary>
	/// The only fields are the two static read-only connection tables, so one instance keeps no
	/// state between runs; everything a run needs travels in the ValidationContext.
	/// </summary>
	[Guid("14399CE7-5073-4b9d-81D8-8A81B65B114E")]
	internal class AldanixValidationService : AbstractService, IAldanixValidationService
	{
		#region Nested types
		/// <summary>
		/// A source and target type pair used as a HashSet key. Because Equals compares values, a
		/// fresh instance built from a connector's two ends matches a table entry. The lookup uses
		/// the exact runtime type, so a subclass is matched only if that subclass is itself listed.
		/// </summary>
		class ValidConnection
		{
			public ValidConnection(Type from, Type to)
			{
				From = from;
				To = to;
			}

			public Type From { get; private set; }
			public Type To { get; private set; }

			/// <summary>
			/// Returns false for null or for any object that is not a ValidConnection; otherwise
			/// both From and To must be equal.
			/// </summary>
			public override bool Equals(object obj)
			{
				ValidConnection other = obj as ValidConnection;
				if (other == null) return false;

				return From.Equals(other.From) && To.Equals(other.To);
			}

			/// <summary>
			/// XOR makes the hash independent of order, so Task to Gateway and Gateway to Task land
			/// in the same bucket and Equals still tells them apart. Pairs such as Task to Task
			/// hash to zero, which only affects how entries spread across buckets.
			/// </summary>
			public override int GetHashCode()
			{
				return From.GetHashCode() ^ To.GetHashCode();
			}
		}

		/// <summary>
		/// Parses a rule's source with a parser chosen by the rule's runtime type, resolving names
		/// through the resolver given at construction. That resolver is null when the validator was
		/// created for a null diagram.
		/// </summary>
		class RuleValidator : IRuleValidator
		{
			private readonly IParserDataResolver m_Resolver;

			public RuleValidator(IParserDataResolver resolver)
			{
				m_Resolver = resolver;
			}

			/// <summary>
			/// Returns false only when parsing throws a ParseException, with the exception text as
			/// the single message. isEmpty tells callers whether to warn instead of failing. For
			/// example, a source of "   " gives isEmpty true, no parse at all, a return of true and
			/// an empty message list.
			/// </summary>
			public bool Validate(Common.Parts.BusinessProcessDiagram.CustomTypes.RuleDeclaration rule, out bool isEmpty, out OutputMessages messages)
			{
				bool isValid = true;
				// Trimming means a source made only of whitespace counts as empty, the same as a
				// null rule or a null source.
				isEmpty = rule == null || rule.Source == null || rule.Source.Trim() == String.Empty;
				messages = new OutputMessages();

				if (!isEmpty)
				{
					AbstractParser parser = CreateParser(rule);
					try
					{
						SyntaxTree result = parser.Parse(rule.Source, m_Resolver);
						// A parse that succeeds but produces no root node is also treated as empty
						// rather than invalid.
						isEmpty = result.RootNode == null;
					}
					catch (ParseException ex)
					{
						// Only ParseException is caught here; any other exception reaches the
						// caller of Validate.
						isValid = false;
						messages.Add(new OutputError(ex.Message));
					}
				}

				return isValid;
			}

			/// <summary>
			/// Picks the parser by the rule's runtime type and returns null for any rule type not
			/// tested here.
			/// </summary>
			private AbstractParser CreateParser(Common.Parts.BusinessProcessDiagram.CustomTypes.RuleDeclaration rule)
			{
				if (rule is MathRuleDeclaration)
					return new MathRuleParser();

				if (rule is ConditionalRuleDeclaration)
					return new ConditionalRuleParser();

				if (rule is StringRuleDeclaration)
					return new StringRuleParser();

				return null;
			}
		}

		/// <summary>
		/// Bundles the rule validator, the validation mode and the report so that every check takes
		/// a single argument. Diagram reads through the report, so the report and the context
		/// cannot refer to different diagrams.
		/// </summary>
		class ValidationContext
		{
			public ValidationContext(IRuleValidator ruleValidator, AldanixValidationType type, ValidationReport report)
			{
				RuleValidator = ruleValidator;
				Type = type;
				Report = report;
			}

			public BusinessProcessDiagramObject Diagram
			{
				get { return Report.Diagram; }
			}

			public IRuleValidator RuleValidator { get; private set; }
			public AldanixValidationType Type { get; private set; }
			public ValidationReport Report { get; private set; }
		}

		/// <summary>
		/// Selects which shape of fourth signature parameter ValidateCustomWFProc accepts from a
		/// procedure.
		/// </summary>
		enum ProcessTypeParameters
		{
			Conditional = 0,
			Numeric = 1,
			Date = 2,
		}
		#endregion

		#region Valid connections

		/// <summary>
		/// Allowed sequence flow source and target types. StartEvent never appears as a target and
		/// EndEvent never as a source, so a start event cannot be fed and an end event cannot lead
		/// anywhere. Pool does not appear at all, and a StartEvent cannot go straight to an
		/// EndEvent.
		/// </summary>
		private static readonly HashSet<ValidConnection> s_ValidSequenceFlowConnections = new HashSet<ValidConnection>(new ValidConnection[]
		{
			new ValidConnection(typeof(StartEvent), typeof(IntermediateEvent)),
			new ValidConnection(typeof(StartEvent), typeof(Task)),
			new ValidConnection(typeof(StartEvent), typeof(SubProcess)),
			new ValidConnection(typeof(StartEvent), typeof(Gateway)),

			new ValidConnection(typeof(IntermediateEvent), typeof(Task)),
			new ValidConnection(typeof(IntermediateEvent), typeof(SubProcess)),
			new ValidConnection(typeof(IntermediateEvent), typeof(IntermediateEvent)),
			new ValidConnection(typeof(IntermediateEvent), typeof(EndEvent)),
			new ValidConnection(typeof(IntermediateEvent), typeof(Gateway)),

			new ValidConnection(typeof(Task), typeof(Task)),
			new ValidConnection(typeof(Task), typeof(SubProcess)),
			new ValidConnection(typeof(Task), typeof(IntermediateEvent)),
			new ValidConnection(typeof(Task), typeof(EndEvent)),
			new ValidConnection(typeof(Task), typeof(Gateway)),

			new ValidConnection(typeof(SubProcess), typeof(Task)),
			new ValidConnection(typeof(SubProcess), typeof(SubProcess)),
			new ValidConnection(typeof(SubProcess), typeof(IntermediateEvent)),
			new ValidConnection(typeof(SubProcess), typeof(EndEvent)),
			new ValidConnection(typeof(SubProcess), typeof(Gateway)),

			new ValidConnection(typeof(Gateway), typeof(Task)),
			new ValidConnection(typeof(Gateway), typeof(SubProcess)),
			new ValidConnection(typeof(Gateway), typeof(IntermediateEvent)),
			new ValidConnection(typeof(Gateway), typeof(EndEvent)),
			new ValidConnection(typeof(Gateway), typeof(Gateway)),
		});

		/// <summary>
		/// Allowed message flow source and target types, five sources by five targets. Gateway
		/// appears nowhere, StartEvent is never a source and EndEvent is never a target.
		/// </summary>
		private static readonly HashSet<ValidConnection> s_ValidMessageConnections = new HashSet<ValidConnection>(new ValidConnection[]
		{
			new ValidConnection(typeof(Pool), typeof(StartEvent)),
			new ValidConnection(typeof(Pool), typeof(IntermediateEvent)),
			new ValidConnection(typeof(Pool), typeof(Pool)),
			new ValidConnection(typeof(Pool), typeof(Task)),
			new ValidConnection(typeof(Pool), typeof(SubProcess)),

			new ValidConnection(typeof(Task), typeof(StartEvent)),
			new ValidConnection(typeof(Task), typeof(IntermediateEvent)),
			new ValidConnection(typeof(Task), typeof(Pool)),
			new ValidConnection(typeof(Task), typeof(Task)),
			new ValidConnection(typeof(Task), typeof(SubProcess)),

			new ValidConnection(typeof(SubProcess), typeof(StartEvent)),
			new ValidConnection(typeof(SubProcess), typeof(IntermediateEvent)),
			new ValidConnection(typeof(SubProcess), typeof(Pool)),
			new ValidConnection(typeof(SubProcess), typeof(Task)),
			new ValidConnection(typeof(SubProcess), typeof(SubProcess)),

			new ValidConnection(typeof(IntermediateEvent), typeof(StartEvent)),
			new ValidConnection(typeof(IntermediateEvent), typeof(IntermediateEvent)),
			new ValidConnection(typeof(IntermediateEvent), typeof(Pool)),
			new ValidConnection(typeof(IntermediateEvent), typeof(Task)),
			new ValidConnection(typeof(IntermediateEvent), typeof(SubProcess)),

			new ValidConnection(typeof(EndEvent), typeof(StartEvent)),
			new ValidConnection(typeof(EndEvent), typeof(IntermediateEvent)),
			new ValidConnection(typeof(EndEvent), typeof(Pool)),
			new ValidConnection(typeof(EndEvent), typeof(Task)),
			new ValidConnection(typeof(EndEvent), typeof(SubProcess)),
		});

		#endregion

		#region Public methods

		/// <summary>
		/// Passing a null diagram yields a validator whose resolver is null; Validate always passes
		/// a non-null diagram.
		/// </summary>
		public IRuleValidator CreateBusinessRuleValidator(BusinessProcessDiagramObject diagram)
		{
            BaseParserDataResolver resolver = null;
            if (diagram != null)
                resolver = new BaseParserDataResolver(diagram);

			return new RuleValidator(resolver);
		}

		/// <summary>
		/// Throws ArgumentNullException on a null diagram. Messages appear in the report in the
		/// order the checks below run: emptiness, duplicate names, node sets, events, activities,
		/// gateways, connectors, lanes, then relevant data.
		/// </summary>
		public ValidationReport Validate(BusinessProcessDiagramObject diagram, AldanixValidationType type)
		{
			if (diagram == null)
			{
				throw new ArgumentNullException("diagram");
			}

			// The cache scope wraps every object lookup made during the pass and is disposed when
			// the block exits, whether by return or by an exception.
			using (new ScopedModelObjectCache(CacheOptions.LimitSize(500)))
			{
				IRuleValidator ruleValidator = CreateBusinessRuleValidator(diagram);
				ValidationReport report = new ValidationReport(diagram);
				ValidationContext context = new ValidationContext(ruleValidator, type, report);

				DiagramDocument document = diagram.DiagramPart.Document;

				// Diagram must contain at least one flow node
				if (context.Type == AldanixValidationType.CodeGen && !diagram.DiagramPart.Document.GetElements<FlowNode>().Any())
				{
					// Only CodeGen mode treats a diagram with no flow nodes as an error; Verify
					// mode accepts an empty diagram.
					context.Report.Messages.Add(CreateMessage(ValidationMessages.BusinessProcessCannotBeEmpty, MessageLevel.Error, diagram.DiagramPart));
				}

				// The duplicate name check runs only in Verify mode. It is skipped for hosted KBs
				// and while the KB is importing.
				if (!KBPropertiesHelper.IsHostedKB(diagram.KB) && !BLServices.KnowledgeManager.GetIsImporting(diagram.KB) &&
					context.Type == AldanixValidationType.Verify)
				{
					// Groups activities by Name and keeps only groups of two or more. Each such
					// group gives one error listing all of its members, so three activities named
					// "A" produce one message with three elements. Null names form a group of
					// their own.
					var duplicateNamesActivities = (from elem in document.GetElements<Activity>() group elem by elem.Name into g where g.Count() > 1 select g.ToList()).ToList();

					if (duplicateNamesActivities.Count > 0)
					{
						foreach (List<Activity> item in duplicateNamesActivities)
						{
							context.Report.Messages.Add(CreateMessage("Duplicate names for activities", MessageLevel.Error, diagram.DiagramPart, item));
						}
					}
				}

				// The top-level document and each pool are checked as node sets with
				// errorOnMultipleStarts false, so several None start events only warn there.
				// Embedded subprocesses are checked later, from ValidateSubProcess, with errors.
				ValidateFlowNodeSet(diagram.DiagramPart.BPDiagramDocument, false, context);

				foreach (Pool p in document.GetElements<Pool>())
				{
					ValidateFlowNodeSet(p, false, context);
				}

				// ValidateFlowEvent acts only on intermediate events; start and end events are
				// covered by the node set checks.
				foreach (FlowEvent e in document.GetElements<FlowEvent>())
				{
					ValidateFlowEvent(e, context);
				}

				foreach (Activity activity in document.GetElements<Activity>())
				{
					ValidateActivity(activity, context);
				}

				foreach (Gateway g in document.GetElements<Gateway>())
				{
					ValidateGateway(g, context);
				}

				// Records each connector's ordered pair of end Ids whatever its connector type. A
				// second connector with the same pair is reported as a duplicate, while A to B and
				// B to A count as distinct.
				HashSet<Tuple<int, int>> addedMessageLinks = new HashSet<Tuple<int, int>>();

				foreach (Connector connector in document.GetElements<Connector>())
				{
					// The connector is validated first so a disconnected end gets its own message;
					// such connectors are then left out of the duplicate tracking.
					ValidateConnector(connector, context);

					if (connector.From == null || connector.To == null)
						continue;

					Tuple<int, int> sourceToTargetTuple = new Tuple<int, int>(connector.From.Id, connector.To.Id);
					if (!addedMessageLinks.Contains(sourceToTargetTuple))
						addedMessageLinks.Add(sourceToTargetTuple);
					else
						context.Report.Messages.Add(CreateMessage("Duplicate connector", connector));
				}

				// A lane must have a parent, and its top-level swimlane must be a Pool; otherwise
				// it is reported as an error.
				foreach (Lane lane in document.GetElements<Lane>())
				{
					if (lane.Parent == null || !(lane.GetTopLevelSwimLane() is Pool))
					{
						report.Messages.Add(CreateMessage(ValidationMessages.LaneMustBeInsideAPool, lane));
					}
				}

				// Relevant data is checked last. Its messages carry a RelevantDataPosition rather
				// than a diagram position.
				foreach (var relevantData in diagram.RelevantDataPart.RelevantDataCollection)
				{
					ValidateRelevantData(relevantData, context);
				}

				return report;
			}
		}

		#endregion

		#region Validations

		void ValidateFlowEvent(FlowEvent evt, ValidationContext context)
		{
			if (evt is IntermediateEvent)
			{
				ValidateIntermediateEvent((IntermediateEvent)evt, context);
			}
		}

		/// <summary>
		/// Runs two independent checks: whether the trigger fits the attached or unattached state,
		/// then the expression check for that trigger. An event can get messages from both.
		/// </summary>
		void ValidateIntermediateEvent(IntermediateEvent evt, ValidationContext context)
		{
			OutputMessages messages = context.Report.Messages;

			if (evt.IsAttached)
			{
				// Attached events accept only Timer, Message, Signal, Conditional, Error, Cancel
				// and Compensation triggers.
				if (evt.Trigger != FlowEventTrigger.Timer && evt.Trigger != FlowEventTrigger.Message && evt.Trigger != FlowEventTrigger.Signal &&
					evt.Trigger != FlowEventTrigger.Conditional && evt.Trigger != FlowEventTrigger.Error && evt.Trigger != FlowEventTrigger.Cancel &&
					evt.Trigger != FlowEventTrigger.Compensation)
				{
					messages.Add(CreateMessage(ValidationMessages.FormatIntermediateEventTriggerCannotBeAttached(Enum.GetName(typeof(FlowEventTrigger), evt.Trigger)), evt));
				}

				// Every attached event other than a Compensation event needs at least one outgoing
				// sequence flow; a missing one is only a warning.
				if (evt.Trigger != FlowEventTrigger.Compensation)
				{
					if (GetSequenceFlowConnectorsCount(evt, false) == 0)
					{
						messages.Add(CreateMessage(ValidationMessages.AttachedEventDoesNotHaveOutgoingConnector, MessageLevel.Warning, evt));
					}
				}
			}
			else
			{
				// Unattached events accept only Timer, Message, Signal, Conditional, Link and None
				// triggers, so an unattached Error, Cancel or Compensation event is reported here.
				if (evt.Trigger != FlowEventTrigger.Timer && evt.Trigger != FlowEventTrigger.Message && evt.Trigger != FlowEventTrigger.Signal &&
					evt.Trigger != FlowEventTrigger.Conditional && evt.Trigger != FlowEventTrigger.Link &&
					evt.Trigger != FlowEventTrigger.None)
				{
					messages.Add(CreateMessage(ValidationMessages.FormatIntermediateEventTriggerMustBeAttached(Enum.GetName(typeof(FlowEventTrigger), evt.Trigger)), evt));
				}
			}

			// Only Timer and Conditional triggers have an expression to check. A timer is checked
			// only when its definition property is "CM" or "PR"; any other value skips the check.
			switch (evt.Trigger)
			{
				case FlowEventTrigger.Timer:
					if ((evt.GetPropertyValue<String>("PWFEventTimerDefinition")) == "CM")
					{
						if ((evt.GetPropertyValue<String>("PWFEventTimerLapseExprType")) == "R")
						{
							ValidateBusinessRule(evt, "PWFEventTimerLapseExprRuleTxt", "PWFEventTimerLapseExprRule", true, context);
						}
						else
						{
							ValidateCustomWFProc(evt, "PWFEventTimerLapseExprApp", ProcessTypeParameters.Numeric, true, context);
						}
					}
					else if ((evt.GetPropertyValue<String>("PWFEventTimerDefinition")) == "PR")
					{
						ValidateCustomWFProc(evt, "PWFEventTimerDateExprApp", ProcessTypeParameters.Date, true, context);
					}
					break;
				case FlowEventTrigger.Conditional:
					// The value "R" selects a business rule; any other value, including null,
					// selects a custom procedure with a conditional fourth parameter.
					if ((evt.GetPropertyValue<String>("PWFEventCndType")) == "R")
					{
						ValidateBusinessRule(evt, "PWFEventCndRuleTxt", "PWFEventCndRule", true, context);
					}
					else
					{
						ValidateCustomWFProc(evt, "PWFEventCndApp", ProcessTypeParameters.Conditional, true, context);
					}
					break;
			}
		}

		void ValidateActivity(Activity activity, ValidationContext context)
		{
			// The value "S" checks one pair of properties and "M" checks another; any other value
			// skips both. Every check here warns when the expression is empty.
			string lopType = activity.GetPropertyValue<String>("PWFTaskLopType");

			if (lopType == "S")
			{
				if ((activity.GetPropertyValue<String>("PWFTaskLopCndType")) == "R")
				{
					ValidateBusinessRule(activity, "PWFTaskLopRuleTxt", "PWFTaskLopRule", true, context);
				}
				else
				{
					ValidateCustomWFProc(activity, "PWFTaskLopApp", ProcessTypeParameters.Conditional, true, context);
				}
			}
			else if (lopType == "M")
			{
				if ((activity.GetPropertyValue<String>("PWFTaskMIExprType")) == "R")
				{
					ValidateBusinessRule(activity, "PWFTaskMIRuleTxt", "PWFTaskMIRule", true, context);
				}
				else
				{
					ValidateCustomWFProc(activity, "PWFTaskMIApp", ProcessTypeParameters.Numeric, true, context);
				}
			}

			// The type-specific checks run after the shared expression checks and add to the same
			// report.
			if (activity is Task)
			{
				ValidateTask((Task)activity, context);
			}
			else if (activity is SubProcess)
			{
				ValidateSubProcess((SubProcess)activity, context);
			}
		}

		/// <summary>
		/// The subject rule is checked with warnEmpty false, so an empty rule gives no warning.
		/// Batch tasks check one application declaration, Html tasks check three, and other task
		/// types check none.
		/// </summary>
		void ValidateTask(Task task, ValidationContext context)
		{
			ValidateBusinessRule(task, "PWFTaskSbjRuleTxt", "PWFTaskSbjRule", false, context);

			switch (task.TaskType)
			{
				case Common.Properties.Task.Type_Enum.Batch:
					ValidateApplicationDeclaration(task, "PWFTaskBatchPrcTxt", "PWFTaskBatchPrc", false, context);
					break;
				case Common.Properties.Task.Type_Enum.Html:
					ValidateApplicationDeclaration(task, "PWFTaskHTMLAppTxt", "PWFTaskHTMLApp", false, context);
					ValidateApplicationDeclaration(task, "PWFTaskCnsHTMLAppTxt", "PWFTaskCnsHTMLApp", false, context);
					ValidateApplicationDeclaration(task, "PWFTaskPreHTMLAppTxt", "PWFTaskPreHTMLApp", false, context);
					break;
			}
		}

		/// <summary>
		/// Embedded subprocesses are checked as their own node set with stricter rules. Any other
		/// subprocess only needs a valid application declaration.
		/// </summary>
		void ValidateSubProcess(SubProcess subProcess, ValidationContext context)
		{
			if (subProcess.SubProcessType == Common.Properties.SubProcess.Type_Enum.Embedded)
			{
				// Embedded subprocess cannot have swimlanes
				if (subProcess.GetChildren().Any(c => c is SwimLane))
				{
					context.Report.Messages.Add(CreateMessage(ValidationMessages.EmbeddedSubProcessCannotContainSwimlanes, subProcess));
				}

				// Passing true makes several None start events inside an embedded subprocess an
				// error, not a warning.
				ValidateFlowNodeSet(subProcess, true, context);

				// Is empty
				if (context.Type == AldanixValidationType.CodeGen && !subProcess.GetFlowNodes().Any())
				{
					// As with the whole diagram, emptiness is only an error in CodeGen mode.
					context.Report.Messages.Add(CreateMessage(ValidationMessages.EmbeddedSubProcessCannotBeEmpty, subProcess));
				}

				// Only None Start Events
				foreach (StartEvent startEvent in subProcess.GetFlowNodes().OfType<StartEvent>()
					.Where(e => e.Trigger != FlowEventTrigger.None))
				{
					// Gives one error for each start event in the subprocess whose trigger is not
					// None.
					context.Report.Messages.Add(CreateMessage(ValidationMessages.EmbeddedSubProcessCanOnlyHaveNoneStartEvent, startEvent));
				}
			}
			else
			{
				// Passing warnNull true means a missing application is reported: as a warning in
				// Verify mode and as an error otherwise.
				ValidateApplicationDeclaration(subProcess, "PWFTaskSubprocessTxt", "PWFTaskSubprocess", true, context);
			}
		}

		/// <summary>
		/// True for an exclusive or inclusive gateway whose "PWFNSCndPrg" reference resolves to a
		/// Procedure. Conditional connectors leaving such a gateway skip their own condition check.
		/// </summary>
		bool IsLegacyConditionGateway(Gateway gateway)
		{
			return (gateway.GatewayType == Common.Properties.Gateway.Type_Enum.Exclusive || gateway.GatewayType == Common.Properties.Gateway.Type_Enum.Inclusive) &&
				GetKBObjectFromRef<Procedure>(gateway, "PWFNSCndPrg") != null;
		}

		void ValidateGateway(Gateway gateway, ValidationContext context)
		{
			if (IsLegacyConditionGateway(gateway))
			{
				ValidateCustomWFProc(gateway, "PWFNSCndPrg", ProcessTypeParameters.Conditional, false, context);
			}
		}

		/// <summary>
		/// A missing source is reported first and returns, so a connector with both ends missing
		/// gets only the source message. Connector types other than sequence and message flow get
		/// no check beyond their ends.
		/// </summary>
		void ValidateConnector(Connector connector, ValidationContext context)
		{
			if (connector.From == null)
			{
				context.Report.Messages.Add(CreateMessage(ValidationMessages.ConnectorDisconnectedSource, connector));
				return;
			}
			else if (connector.To == null)
			{
				context.Report.Messages.Add(CreateMessage(ValidationMessages.ConnectorDisconnectedTarget, connector));
				return;
			}

			if (connector.ConnectorType == ConnectorType.SequenceFlow)
			{
				ValidateSequenceFlowConnector(connector, context);
			}
			else if (connector.ConnectorType == ConnectorType.MessageFlow)
			{
				ValidateMessageFlowConnector(connector, context);
			}
		}

		void ValidateSequenceFlowConnector(Connector connector, ValidationContext context)
		{
			OutputMessages messages = context.Report.Messages;

			// The pair is looked up by exact runtime types. Failing this check stops all further
			// checks on the connector.
			if (!s_ValidSequenceFlowConnections.Contains(new ValidConnection(connector.From.GetType(), connector.To.GetType())))
			{
				messages.Add(CreateMessage(ValidationMessages.InvalidSequenceFlowConnection, connector));
				return;
			}
			// A connector from a node to itself is allowed only when the node's type derives from
			// Activity. A Task looping to itself passes, but a Gateway looping to itself is
			// rejected even though Gateway to Gateway is in the table.
			if (connector.From == connector.To && !connector.From.GetType().IsSubclassOf(typeof(Activity)))
			{
				messages.Add(CreateMessage(ValidationMessages.InvalidSequenceFlowConnection, connector));
				return;
			}

			CompositeElement sourceParent = ((FlowNode)connector.From).GetProcess();
			CompositeElement targetParent = ((FlowNode)connector.To).GetProcess();

			// Ends in two different pools give the cross-pool error. Any other difference in
			// containing process, such as a pool and a subprocess, gives the cross-subprocess
			// error; at most one of the two is added.
			if (sourceParent is Pool && targetParent is Pool && sourceParent != targetParent)
			{
				messages.Add(CreateMessage(ValidationMessages.SequenceFlowConnectorCannotCrossPool, connector));
			}
			else if (sourceParent != targetParent)
			{
				messages.Add(CreateMessage(ValidationMessages.SequenceFlowConnectorCannotCrossSubProcess, connector));
			}

			switch (connector.SequenceFlowConnectorType)
			{
				case SequenceFlowConnectorType.Conditional:
					if (connector.From is Gateway && IsLegacyConditionGateway((Gateway)connector.From)) break;

					// An empty condition only warns when the connector is not Otherwise and its
					// source has more than one outgoing link. A lone conditional connector or an
					// Otherwise branch is therefore checked with no empty warning.
					bool isWarning = (connector.ConditionType != Common.Properties.Connector.ConditionType_Enum.Otherwise) && connector.From.OutgoingLinksCount > 1;

					if (connector.ConditionType == Common.Properties.Connector.ConditionType_Enum.Custom)
						ValidateCustomWFProc(connector, "PWFSeqConnCndPrg", ProcessTypeParameters.Conditional, isWarning, context);
					else
						ValidateBusinessRule(connector, "PWFSeqConnCndRuleTxt", "PWFSeqConnCndRule", isWarning, context);
					break;
				case SequenceFlowConnectorType.Default:
					// A Default connector is reported with EmptyRule as an error unless its source
					// is an Html task.
					if (!(connector.From is Task && ((Task)connector.From).TaskType == Common.Properties.Task.Type_Enum.Html))
						messages.Add(CreateMessage(ValidationMessages.EmptyRule, connector));
					break;
			}
		}

		void ValidateMessageFlowConnector(Connector connector, ValidationContext context)
		{
			OutputMessages messages = context.Report.Messages;

			// The message flow table is keyed by exact runtime types, like the sequence flow
			// table; a failed lookup stops further checks.
			if (!s_ValidMessageConnections.Contains(new ValidConnection(connector.From.GetType(), connector.To.GetType())))
			{
				messages.Add(CreateMessage(ValidationMessages.InvalidSequenceFlowConnection, connector));
				return;
			}
			// A message flow from an element to itself is rejected before the pool and root checks
			// run.
			if (connector.From == connector.To)
			{
				messages.Add(CreateMessage(ValidationMessages.InvalidSequenceFlowConnection, connector));
				return;
			}

			// A message flow between two distinct pools is accepted at once, with no root
			// comparison.
			if (connector.From != connector.To &&
				connector.From is Pool && connector.To is Pool)
			{
				return;
			}

			// In every other case, the two ends must have different Root values; sharing a root is
			// an error.
			var sourceRoot = ((DiagramElement)connector.From).Root;
			var targetRoot = ((DiagramElement)connector.To).Root;

			if (sourceRoot == targetRoot)
			{
				messages.Add(CreateMessage(ValidationMessages.MessageFlowConnectorMustConnectElementsInDifferentPools, connector));
			}
		}

		/// <summary>
		/// Runs only in CodeGen mode and skips string rules. A failed parse adds a heading error
		/// that names the category, which is the display name of descPropName, followed by each
		/// parser message indented with a tab. warnEmpty decides whether a rule that parses as
		/// empty earns a warning.
		/// </summary>
		void ValidateBusinessRule(DiagramElement element, string descPropName, string propName, bool warnEmpty, ValidationContext context)
		{
			if (context.Type != AldanixValidationType.CodeGen)
				return;

			string category = element.GetPropertyDescriptor(descPropName).DisplayName;
			Common.Parts.BusinessProcessDiagram.CustomTypes.RuleDeclaration rule = element.GetPropertyValue<Common.Parts.BusinessProcessDiagram.CustomTypes.RuleDeclaration>(propName);

			if (rule is Common.Parts.BusinessProcessDiagram.CustomTypes.StringRuleDeclaration)
				return;

			bool isEmpty;
			OutputMessages messages;
			if (!context.RuleValidator.Validate(rule, out isEmpty, out messages))
			{
				// Neither the heading nor the parser detail lines carry a position, so they are
				// not tied to the element on the diagram.
				context.Report.Messages.Add(new OutputError(ValidationMessages.FormatValidationFailedForRule(category), MessageLevel.Error));
				foreach (BaseMessage message in messages)
				{
					context.Report.Messages.Add(new OutputError("\t" + message.Text, MessageLevel.Error));
				}
			}
			else if (warnEmpty && isEmpty)
			{
				// Unlike the Default connector message, EmptyRule is formatted here with the
				// category name.
				context.Report.Messages.Add(CreateMessage(string.Format(ValidationMessages.EmptyRule, category), MessageLevel.Warning, element));
			}
		}

		void ValidateRelevantData(Common.Parts.RelevantDataCollection.RelevantData rdata, ValidationContext context)
		{
			//default is empty in order to save memory so the rdata there might not have a default set. we check if different from default.
			if (!rdata.IsPropertyDefault("PWFAttInitValue"))
			{
				var value = rdata.GetPropertyValue<string>("PWFAttInitValue");

				if (!String.IsNullOrEmpty(rdata.GetPropertyValue<String>("PWFAttInitValue")))
				{

					switch (rdata.Type)
					{
						// Convert.ToInt64 throws on text that is not an integer or that overflows
						// a long, and the catch turns any exception into the same error. A value
						// that parses is then checked by its character count, sign included:
						// "-123" against Length 3 is rejected, and "12.5" fails the parse.
						case Jalnora.Elderen.Common.eDBType.NUMERIC:
							try
							{
								Convert.ToInt64(value);
								if (value.Length > rdata.Length)
								{
									context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
									MessageLevel.Error, new RelevantDataPosition(rdata)));
								}
							}
							catch (Exception)
							{
								context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
							MessageLevel.Error, new RelevantDataPosition(rdata)));
							}
							break;
						// bool.TryParse accepts "true" or "false" in any letter case, with
						// whitespace around the word allowed.
						case Jalnora.Elderen.Common.eDBType.BOOLEAN:
							bool bVal;
							if (!bool.TryParse(value, out bVal))
							{
								context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
							MessageLevel.Error, new RelevantDataPosition(rdata)));
							}
							break;
						case Jalnora.Elderen.Common.eDBType.GUID:
							Guid guidVal;
							if (!Guid.TryParse(value, out guidVal))
							{
								context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
							MessageLevel.Error, new RelevantDataPosition(rdata)));
							}
							break;
						// The exact pattern is parsed with a null provider, so the current culture
						// supplies the date separator. A value whose day does not exist in its
						// month fails.
						case Jalnora.Elderen.Common.eDBType.DATE:
							DateTime dateVal;
							if (!DateTime.TryParseExact(value, "MM/dd/yyyy", null, System.Globalization.DateTimeStyles.None,
								out dateVal))
							{
								context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
							MessageLevel.Error, new RelevantDataPosition(rdata)));
							}
							break;
						// Tries seven patterns in order, with 24-hour and 12-hour clocks and an
						// AM/PM designator for the latter; the first match stops the chain. Only
						// when every pattern fails is the value reported.
						case Jalnora.Elderen.Common.eDBType.DATETIME:
							DateTime datetimeVal;
							if (!DateTime.TryParseExact(value, "MM/dd/yyyy", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy HH", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy HH:mm", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy HH:mm:ss.FFF", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy hh tt", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy hh:mm tt", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal) &&
								!DateTime.TryParseExact(value, "MM/dd/yyyy hh:mm:ss.FFF tt", null, System.Globalization.DateTimeStyles.None,
								out datetimeVal))
							{
								context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatInvalidRelevantDataValueForType(value, rdata.Type.ToString()),
							MessageLevel.Error, new RelevantDataPosition(rdata)));
							}
							break;
					}
				}
			}

			// Runs whether or not an initial value is set. A LONGVARCHAR of length 1000000 gets a
			// truncation warning, while 999999 does not.
			if (rdata.Type == Jalnora.Elderen.Common.eDBType.LONGVARCHAR && rdata.Length > 999999)
			{
				context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.FormatLongVarcharTruncated(rdata.Name, 999999),
							MessageLevel.Warning, new RelevantDataPosition(rdata)));
			}
		}

		/// <summary>
		/// Runs only in CodeGen mode. The procedure is accepted if any one of its signatures has
		/// exactly four parameters: the first three must be external objects with the names given
		/// below, in that order, and the fourth must match procTypeParam.
		/// </summary>
		void ValidateCustomWFProc(DiagramElement element, string propName, ProcessTypeParameters procTypeParam, bool warnNull, ValidationContext context)
		{
			if (context.Type != AldanixValidationType.CodeGen)
				return;

			string category = element.GetPropertyDescriptor(propName).DisplayName;
			Procedure app = GetKBObjectFromRef<Procedure>(element, propName);

			if (app != null)
			{
				// The sig of the Proc !(Process Definition | Process Object | WorkItem)
				bool valid = false;

				// Signatures with any other parameter count are skipped, and the loop stops at the
				// first signature that matches.
				foreach (Signature sig in app.Rules.Signatures)
				{
					if (sig.ParametersCount == 4)
					{
						var paramArray = new List<Jalnora.Elderen.Common.Objects.Parameter>(sig.Parameters);

						// External Object "Process Definition"
						if (!CheckParameterExoType(paramArray[0], "WorkflowProcessDefinition"))
							continue;

						// External Object "Process Instance"
						if (!CheckParameterExoType(paramArray[1], "WorkflowProcessInstance"))
							continue;

						// External Object "Work Item"
						if (!CheckParameterExoType(paramArray[2], "WorkflowWorkitem"))
							continue;

						// For example, if Numeric is requested and the fourth parameter is NUMERIC
						// with Length 4, this signature does not match, because only Conditional
						// accepts Length 4.
						if (
							// Conditional -> N(4, 0)
							(procTypeParam == ProcessTypeParameters.Conditional && paramArray[3].Object.Type == eDBType.NUMERIC && paramArray[3].Object.Length == 4) ||
							// Numeric -> N(10, 0)
							(procTypeParam == ProcessTypeParameters.Numeric && paramArray[3].Object.Type == eDBType.NUMERIC && paramArray[3].Object.Length == 10) ||
							// Date -> DateTime
							(procTypeParam == ProcessTypeParameters.Date && paramArray[3].Object.Type == eDBType.DATETIME)
							)
						{
							valid = true;
							break;
						}
					}
				}

				// A mismatch adds an error placed on the element, then a detail line indented with
				// a tab and carrying no position.
				if (!valid)
				{
					context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatValidationFailedForAppDecl(category), element));

					if (procTypeParam == ProcessTypeParameters.Conditional)
						context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.ConditionProcHasInvalidSignature, MessageLevel.Error));
					else if (procTypeParam == ProcessTypeParameters.Numeric)
						context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.NumericalProcHasInvalidSignature, MessageLevel.Error));
					else
						context.Report.Messages.Add(new OutputError("\t" + ValidationMessages.NumericalProcHasInvalidSignature, MessageLevel.Error));
				}
			}
			else if (warnNull)
			{
				// This path also covers a reference that resolves to an object that is not a
				// Procedure, since GetKBObjectFromRef returns null for it.
				context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatEmptyApplicationDeclaration(category), MessageLevel.Warning, element));
			}
		}

		/// <summary>
		/// Unlike the rule and procedure checks, this runs in every mode. It resolves the
		/// application through the element's "Model" property and the declaration's entity key.
		/// </summary>
		void ValidateApplicationDeclaration(DiagramElement element, string descPropName, string propName, bool warnNull, ValidationContext context)
		{
			string category = element.GetPropertyDescriptor(descPropName).DisplayName;
			KBObject app = null;

			Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration appDecl = element.GetPropertyValue<Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration>(propName);
			if (appDecl != null && appDecl.ApplicationReference != null)
			{
				KBModel kbmodel = element.GetPropertyValue<KBModel>("Model");
				if (kbmodel != null)
				{
					app = KBObject.Get(kbmodel, appDecl.ApplicationReference.EntityKey);
				}
			}

			if (app != null)
			{
				// An application with no parameters gets no mapping check, so any mappings it has
				// are ignored.
				List<Jalnora.Elderen.Common.Objects.Parameter> appParameters = GetAppParameters(app);
				if (appParameters.Count > 0)
				{
					var appDeclParams = new List<Common.Parts.BusinessProcessDiagram.CustomTypes.DataMapping>(appDecl.ParameterMappings);

					// Mappings are compared by position: the i-th parameter against the i-th
					// mapping. Two parameters with three mappings is a count mismatch, reported as
					// an error in CodeGen mode and as a warning otherwise.
					if (appParameters.Count == appDeclParams.Count)
					{
						List<String> messages = new List<String>();
						for (int i = 0; i < appParameters.Count; ++i)
						{
							string msg = ValidateParameterMapping(appParameters[i], appDeclParams[i], context.Diagram.RelevantDataPart);
							if (msg != null)
								messages.Add("\t" + msg);
						}

						if (messages.Count > 0)
						{
							// The heading is always an error, while each detail line is an error
							// in CodeGen mode and a warning otherwise.
							context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatValidationFailedForAppDecl(category), MessageLevel.Error, element));
							foreach (string message in messages)
							{
								context.Report.Messages.Add(new OutputError(message, context.Type == AldanixValidationType.CodeGen ? MessageLevel.Error : MessageLevel.Warning));
							}
						}
					}
					else
					{
						context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatValidationFailedForAppDecl(category) + " " + ValidationMessages.WrongNumberOfMappings,
							context.Type == AldanixValidationType.CodeGen ? MessageLevel.Error : MessageLevel.Warning, element));
						return;
					}
				}
			}
			else if (warnNull)
			{
				// A missing application is a warning in Verify mode and an error in any other
				// mode.
				context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatEmptyApplicationDeclaration(category),
					context.Type == AldanixValidationType.Verify ? MessageLevel.Warning : MessageLevel.Error, element));
			}
		}

		void ValidateFlowNodeSet(IFlowNodeSet nodeSet, bool errorOnMultipleStarts, ValidationContext context)
		{
			IEnumerable<FlowNode> nodes = nodeSet.GetFlowNodes();

			// Only start events with a None trigger are counted. Two None start events plus one
			// Message start event give a count of 2, which is reported.
			List<StartEvent> startNodes = nodes.Where(n => n is StartEvent && ((StartEvent)n).Trigger == FlowEventTrigger.None).Select(n => (StartEvent)n).ToList();
			// When any node in the set has "PWFTaskAdHoc" true, activities with "PWFTaskAHSel"
			// true skip the connection check below.
			bool hasAdHocNodes = nodes.Any(n => n.GetPropertyValue<bool>("PWFTaskAdHoc"));

			// Multiple None Start Events
			if (startNodes.Count > 1)
			{
				MessageLevel level = errorOnMultipleStarts ? MessageLevel.Error : MessageLevel.Warning;
				// One message lists every None start event and is positioned on the diagram part.
				context.Report.Messages.Add(CreateMessage(ValidationMessages.OnlyOneStartNoneEventIsAllowed, level, context.Diagram.DiagramPart,
					startNodes.Cast<DiagramElement>()));
			}

			foreach (FlowNode node in nodes)
			{
				if (node is Activity)
				{
					if (((Activity)node).IsForCompensation)
					{
						// A compensation activity must be a Batch task; any other activity is
						// reported.
						if (!(node is Task) || ((Task)node).TaskType != Common.Properties.Task.Type_Enum.Batch)
							context.Report.Messages.Add(CreateMessage(ValidationMessages.OnlyScriptTasksSupportedForCompensation, node));

						// Because && binds tighter than ||, a link counts when it is a sequence
						// flow or an association not touching a TextAnnotation. A compensation
						// activity may have at most one such incoming link and no outgoing one.
						// One incoming association is accepted, while adding an outgoing sequence
						// flow raises the message.
						if (node.IncomingLinks.OfType<Connector>().Count(c => c.ConnectorType == ConnectorType.Association && !(c.From is TextAnnotation) || c.ConnectorType == ConnectorType.SequenceFlow) <= 1 &&
							node.OutgoingLinks.OfType<Connector>().Count(c => c.ConnectorType == ConnectorType.Association && !(c.To is TextAnnotation) || c.ConnectorType == ConnectorType.SequenceFlow) <= 0)
						{
							continue;
						}
						context.Report.Messages.Add(CreateMessage(ValidationMessages.CompensationActivityCanOnlyBeConnectedToACompensateEvent, node));
					}
					else if (!hasAdHocNodes || !node.GetPropertyValue<bool>("PWFTaskAHSel"))
					{
						// An activity needs at least one incoming and one outgoing sequence flow.
						// This is only reported when the set contains a start or end event, so a
						// set made only of tasks gets no connection messages.
						if (GetSequenceFlowConnectorsCount(node, true) == 0 || GetSequenceFlowConnectorsCount(node, false) == 0)
						{
							if (nodes.Count(n => n is StartEvent || n is EndEvent) > 0)
								context.Report.Messages.Add(CreateMessage(ValidationMessages.ActivityMustBeConnected, node));
						}
					}
				}
				else if (node is StartEvent)
				{
					// A start event needs an outgoing sequence flow; end events, checked next,
					// need an incoming one.
					if (GetSequenceFlowConnectorsCount(node, false) == 0)
					{
						context.Report.Messages.Add(CreateMessage(ValidationMessages.StartEventMustBeConnected, node));
					}
				}
				else if (node is EndEvent)
				{
					if (GetSequenceFlowConnectorsCount(node, true) == 0)
					{
						context.Report.Messages.Add(CreateMessage(ValidationMessages.EndEventMustBeConnected, node));
					}
				}
				else if (node is IntermediateEvent)
				{
					IntermediateEvent evt = (IntermediateEvent)node;
					// A link event needs a partner in the same node set: another link event with
					// the opposite IsThrow and the same name, compared ignoring case. A throw
					// named "Go" pairs with a catch named "go".
					if (evt.Trigger == FlowEventTrigger.Link)
					{
						if (!nodes.OfType<IntermediateEvent>().Any(e => e.Trigger == FlowEventTrigger.Link && e.IsThrow != evt.IsThrow &&
								String.Equals(e.Name, evt.Name, StringComparison.InvariantCultureIgnoreCase)))
						{
							if (evt.IsThrow)
								context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatThrowLinkEventMustHaveACorrespondingCatch(evt.Name), evt));
							else
								context.Report.Messages.Add(CreateMessage(ValidationMessages.FormatCatchLinkEventMustHaveACorrespondingThrow(evt.Name), evt));
						}

						// A throw link needs at least one incoming and no outgoing sequence flow.
						// A catch link needs at least one outgoing and no incoming sequence flow.
						if (evt.IsThrow && (GetSequenceFlowConnectorsCount(evt, true) == 0 || GetSequenceFlowConnectorsCount(evt, false) != 0))
						{
							context.Report.Messages.Add(CreateMessage(ValidationMessages.ThrowLinkEventMustHaveOnlyOneIncomingConnector, evt));
						}
						else if ((!evt.IsThrow && (GetSequenceFlowConnectorsCount(evt, true) != 0 || GetSequenceFlowConnectorsCount(evt, false) == 0)))
						{
							context.Report.Messages.Add(CreateMessage(ValidationMessages.CatchLinkEventMustHaveOnlyOneOutgoingConnector, evt));
						}
					}
					else if (GetSequenceFlowConnectorsCount(evt, true) == 0 || GetSequenceFlowConnectorsCount(evt, false) == 0)
					{
						context.Report.Messages.Add(CreateMessage(ValidationMessages.IntermediateEventMustBeConnected, evt));
					}
				}
				else if (node is Gateway)
				{
					// A gateway needs at least one incoming and one outgoing sequence flow.
					if (GetSequenceFlowConnectorsCount(node, true) == 0 || GetSequenceFlowConnectorsCount(node, false) == 0)
					{
						context.Report.Messages.Add(CreateMessage(ValidationMessages.GatewayMustBeConnected, node));
					}
				}
			}
		}

		/// <summary>
		/// Counts only sequence flow connectors; associations and message flows on the node are
		/// ignored.
		/// </summary>
		int GetSequenceFlowConnectorsCount(FlowNode node, bool incoming)
		{
			return (incoming ? node.IncomingLinks.OfType<Connector>() : node.OutgoingLinks.OfType<Connector>())
				.Count(c => c.ConnectorType == ConnectorType.SequenceFlow);
		}
		#endregion
		#region Private helper methods

		/// <summary>
		/// Builds the parameter list that application declarations map against. Callable objects
		/// other than transactions use their workflow signature, with none when it is null.
		/// Transactions use the root primary key attributes as In parameters. Diagrams use the
		/// relevant data flagged as parameters. Any other object yields an empty list.
		/// </summary>
		private List<Jalnora.Elderen.Common.Objects.Parameter> GetAppParameters(KBObject app)
		{
			var appParameters = new List<Jalnora.Elderen.Common.Objects.Parameter>();

			if (app is ICallableObject)
			{
				if (!(app is Transaction))
				{
					Signature sig = CodeGenHelper.GetWorkflowSignature((ICallableObject)app);
					if (sig != null)
						appParameters.AddRange(sig.Parameters);
				}
				else
				{
					// Each primary key attribute of the root level becomes one In parameter, in
					// key order, which is the order that positional mapping relies on.
					foreach (TransactionAttribute tatt in ((Transaction)app).Structure.Root.PrimaryKey)
					{
						appParameters.Add(new Jalnora.Elderen.Common.Objects.Parameter(tatt.Attribute, true, ParameterAccess.In));
					}
				}
			}
			else if (app is BusinessProcessDiagramObject)
			{
				IEnumerable<Common.Parts.RelevantDataCollection.RelevantData> relDataColl = ((BusinessProcessDiagramObject)app).RelevantDataPart.RelevantDataCollection;
				foreach (Common.Parts.RelevantDataCollection.RelevantData relData in relDataColl)
				{
					if (relData.GetPropertyValue<bool>("PWFAttIsParameter"))
					{
						ParameterAccess access = ParameterAccess.In;
						string sAccess = relData.GetPropertyValue<String>("PWFAttParamAccess");
						// "out" maps to Out and "in_out" to InOut; any other value, including
						// null, stays In.
						if (sAccess == "out")
						{
							access = ParameterAccess.Out;
						}
						else if (sAccess == "in_out")
						{
							access = ParameterAccess.InOut;
						}
						appParameters.Add(new Jalnora.Elderen.Common.Objects.Parameter(relData, false, access));
					}
				}
			}

			return appParameters;
		}

		/// <summary>
		/// Returns null when the mapping is accepted and otherwise a message. The mapped name must
		/// equal the parameter name ignoring case, and the named relevant data must exist before
		/// types are compared.
		/// </summary>
		private String ValidateParameterMapping(Jalnora.Elderen.Common.Objects.Parameter parameter, Common.Parts.BusinessProcessDiagram.CustomTypes.DataMapping mapping,
			Common.Parts.RelevantDataCollectionPart relDataColl)
		{
			if (String.Equals(parameter.Name, mapping.MappedObjectName, StringComparison.InvariantCultureIgnoreCase))
			{
				Common.Parts.RelevantDataCollection.RelevantData relData = relDataColl.GetRelevantDataByName(mapping.RelevantDataName);
				if (relData != null)
				{
					// A mismatch needs a non-null parameter object whose type differs from the
					// relevant data's type. The one exception is a GUID parameter mapped to
					// VARCHAR relevant data, which is accepted. A NUMERIC parameter mapped to
					// VARCHAR data gets the message with "(NUMERIC,VARCHAR)" appended.
					if ((parameter.Object == null || (relData.Type != eDBType.VARCHAR || parameter.Object.Type != eDBType.GUID)) &&
						(parameter.Object != null && relData.Type != parameter.Object.Type))
					{
						return ValidationMessages.FormatTypeMismatchInMapping(parameter.Name, relData.Name) +
							"(" + Enum.GetName(typeof(eDBType), parameter.Object.Type) + "," + Enum.GetName(typeof(eDBType), relData.Type) + ")";
					}
				}
				else
				{
					return ValidationMessages.FormatUndefinedMappedRelevantData(mapping.RelevantDataName, parameter.Name);
				}
			}
			else
			{
				return ValidationMessages.FormatParameterNotMapped(parameter.Name);
			}

			return null;
		}

		/// <summary>
		/// True only when the parameter's object is a Variable of external object type and that
		/// external object's Name equals exoName exactly, letter case included.
		/// </summary>
		private bool CheckParameterExoType(Jalnora.Elderen.Common.Objects.Parameter param, string exoName)
		{
			Variable sigParam = param.Object as Variable;
			if (sigParam != null && sigParam.Type == VariableType.ExternalObject && VariablesHelper.GetExternalObject(sigParam).Name.Equals(exoName))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Message Helpers
		/// <summary>
		/// Every overload ends in an OutputError with a DiagramPosition; overloads without a level
		/// use Error.
		/// </summary>
		private static BaseMessage CreateMessage(string text, DiagramElement element)
		{
			return CreateMessage(text, MessageLevel.Error, element);
		}

		private static BaseMessage CreateMessage(string text, MessageLevel level, BusinessProcessDiagramPart part)
		{
			return CreateMessage(text, level, part, new DiagramElement[0]);
		}

		/// <summary>
		/// Finds the part through the element's document, which must be a
		/// BusinessProcessDiagramDocument for the cast to succeed.
		/// </summary>
		private static BaseMessage CreateMessage(string text, MessageLevel level, DiagramElement element)
		{
			return CreateMessage(text, level, ((BusinessProcessDiagramDocument)element.Document).Part, new DiagramElement[] { element });
		}

		private static BaseMessage CreateMessage(string text, MessageLevel level, KBObjectPart part, IEnumerable<DiagramElement> elements)
		{
			return new OutputError(text, level, new DiagramPosition(part, elements));
		}

		#endregion

		/// <summary>
		/// Returns null when the object has no "Model", when the reference or its entity key is
		/// missing, or when the resolved object is not a TKBObject.
		/// </summary>
		private static TKBObject GetKBObjectFromRef<TKBObject>(PropertiesObject props, string propName)
			where TKBObject : KBObject
		{
			KBModel model = props.GetPropertyValue<KBModel>("Model");

			if (model != null)
			{
				KBObjectReference objectRef = props.GetPropertyValue<KBObjectReference>(propName);

				if (objectRef != null && objectRef.EntityKey != null)
				{
					KBObject kbObject = KBObject.Get(model, objectRef.EntityKey);
					if (kbObject is TKBObject)
					{
						return (TKBObject)kbObject;
					}
				}
			}

			return null;
		}
	}
}
