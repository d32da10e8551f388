/*
 * Checks a conversational pattern instance before it is saved and, when every check passes, writes
 * its JSON export and schedules bot generation for after the save. Validate stops at the first
 * failing stage: earlier save errors, then the optional conversational GUID, then the entity,
 * redirection and duplicate-name checks for each flow. On success it subscribes a one-shot
 * AfterSave handler and serializes the instance through FlowToJson. The instance under validation
 * is kept in a field, which the GUID check and the save handler both read.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Patterns.Conversational
{
	class ConversationalInstanceValidator : PatternInstanceValidator
	{
		/// <summary>
		/// Set by Validate before the GUID check and read again by the AfterSave handler, so it
		/// holds the instance from the most recent validation.
		/// </summary>
		private PatternInstance m_Instance;
		private const string m_InvalidCharacter = "@";

		public override bool Validate(PatternInstance instance, OutputMessages output)
		{
			if (instance.SaveOutput.HasErrors)
			{
				return false;
			}
			m_Instance = instance;

			if(!ValidateConversationalGuids())
			{
				return false;
			}

			// ValidateFlowNames replaces the output parameter, so the errors echoed here come from
			// the flow checks, not from the caller's collection.
			if (!ValidateFlowNames(instance, out output))
			{
				foreach (var msg in output.OnlyErrors)
				{
					CommonServices.Output.AddErrorLine(msg.Text);
				}
				return false;
			}

			// The handler unsubscribes itself in its finally block, so each subscription triggers
			// at most one generation.
			m_Instance.AfterSave += M_Instance_AfterSave;

			ConversationalInstance bot = ConversationalInstance.Load(instance);
			FlowToJson.GetInstance.GenerateConversationalJson(bot);
			return true;
		}

		private bool ValidateConversationalGuids()
		{
			ConversationalInstance bot = ConversationalInstance.Load(m_Instance);

			// A missing or empty value passes; only a non-empty string that fails to parse as a
			// GUID is rejected.
			if (!string.IsNullOrEmpty(bot.ConversationalGuids) &&
				!Guid.TryParse(bot.ConversationalGuids, out _))
			{
				CommonServices.Output.AddErrorLine(Resources.Messages.IsNotGuid);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Runs after the save and skips generation while the KB has a current import; the finally
		/// block unsubscribes the handler whether or not generation throws.
		/// </summary>
		private async void M_Instance_AfterSave(object sender, KBObjectEventArgs e)
		{
			try
			{
				if (Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.GetCurrentImport(m_Instance.KB) == null)
				{
					await CalroRaServices.BotGenerator.GenerateAsync(m_Instance.Model, m_Instance, true);
				}
			}
			finally
			{
				m_Instance.AfterSave -= M_Instance_AfterSave;
			}
		}

		/// <summary>
		/// Walks the flows in order and returns at the first failure. Duplicate names are caught by
		/// exact, case-sensitive comparison with the names seen so far: for flows A, B, A, the
		/// third fails.
		/// </summary>
		internal bool ValidateFlowNames(PatternInstance instance, out OutputMessages output)
		{
			ConversationalInstance bot = ConversationalInstance.Load(instance);			
			output = new OutputMessages();
			List<string> Flows = new List<string>();

			foreach (FlowElement flow in bot.Flows)
			{
				// The entity check replaces output, so only the messages of the most recent check
				// reach the caller.
				if(!ValidateEntities(flow, out output))
				{ 
					return false;
				}
				// This reloads and scans every flow on each pass, so any bad redirect in the
				// instance fails at the first flow; it writes its error straight to the shared
				// output.
				if(!ValidateFlowsRedirection(instance))
				{
					return false;
				}
				if (Flows.Contains(flow.Name))
				{
					output.Add(new OutputError(Resources.Messages.FormatDuplicatedFlow(flow.Name)));
					return false;
				}
				Flows.Add(flow.Name);
			}

			return true;
		}

		/// <summary>
		/// An entity name on a user-input attribute or variable must not contain the '@' marker or
		/// a space, and the first offender fails. A flow without user input passes.
		/// </summary>
		internal bool ValidateEntities(FlowElement element, out OutputMessages output)
		{
			output = new OutputMessages();
			if (element.UserInput != null)
			{
				foreach (AttributeElement attribute in element.UserInput.Attributes)
				{
					if (attribute.Entity.Contains(m_InvalidCharacter))
					{
						output.Add(new OutputError(Resources.Messages.FormatInvalidCharacter(attribute.AttributeName, m_InvalidCharacter)));
						return false;
					}

					if (attribute.Entity.Contains(" "))
					{
						output.Add(new OutputError(Resources.Messages.FormatInvalidWhiteSpace(attribute.Entity)));
						return false;
					}
				}

				foreach (VariableElement variable in element.UserInput.Variables)
				{
					if (variable.Entity.Contains(m_InvalidCharacter))
					{
						output.Add(new OutputError(Resources.Messages.FormatInvalidCharacter(variable.Name, m_InvalidCharacter)));
						return false;
					}

					if (variable.Entity.Contains(" "))
					{
						output.Add(new OutputError(Resources.Messages.FormatInvalidWhiteSpace(variable.Entity)));
						return false;
					}
				}
			}

			return true;
		}

		internal bool ValidateFlowsRedirection(PatternInstance instance)
		{
			ConversationalInstance bot = ConversationalInstance.Load(instance);
			List<string> flows = new List<string>();
			bot.Flows.ForEach(flow => flows.Add(flow.Name));

			foreach (FlowElement element in bot.Flows)
			{
				// Messages with an empty RedirectTo are skipped; a non-empty target must equal an
				// existing flow name exactly.
				foreach (MessagesElement message in element.Response.Messages)
				{
					if (!string.IsNullOrEmpty(message.RedirectTo) &&
						!ValidateFlowRedirection(message.RedirectTo, flows))
					{
						CommonServices.Output.AddErrorLine(Resources.Messages.FormatInavlidRedirection(message.RedirectTo, element.Name));
						return false;
					}
				}
			}
			return true;
		}

		internal bool ValidateFlowRedirection(string redirFlow, List<string> flows)
		{
			return flows.Where(flow => flow.Equals(redirFlow)).ToList().Count > 0;
		}
	}
}
