/*
 * Reconciles a conversational instance's flow triggers with the intent triggers currently held by
 * the cloud provider. The version of the object that was last synchronized serves as a common
 * base, so provider-side additions can be told apart from local deletions. MergeTriggers reads
 * that version number from a stored output of the object, loads that earlier version if it still
 * exists, and passes both instances to GetMergedVersion. GetMergedVersion adds provider triggers
 * that the base did not have, and drops local triggers that the base had but the provider no
 * longer has. Triggers are kept as one ';'-joined string per flow, and flows are matched to
 * intents by name with spaces removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using System.Threading.Tasks;

namespace Elderen.Packages.BotGenerator.Triggers
{
	internal abstract class TriggersMerger
	{
		/// <summary>
		/// Output id passed to LoadVersionIndependentOutput; the stored bytes are read below as a
		/// 4-byte version number.
		/// </summary>
		private const int LastSynchronizedVersionOutput = 1711;

		#region Public Methods
		public static async Task<KeyValuePair<ConversationalInstance, TriggersMergeStatus>> MergeTriggers(KBModel model, KBObject obj)
		{
			bool success = true;
			// Value reported when no version number is stored.
			int lastSynchronizedVersion = 1;
			ConversationalInstance currentCInstance = ConversationalInstance.Load((PatternInstance)obj, true);

			// Merging happens only when the instance's MergeTriggers flag is set. Otherwise a
			// freshly loaded instance is returned, flagged as having no changes.
			if (currentCInstance.MergeTriggers)
			{
				byte[] lsvBytes;
				DateTime ts;
				obj.LoadVersionIndependentOutput(LastSynchronizedVersionOutput, 0, out ts, out lsvBytes);

				// With no stored version there is no base. Every provider trigger missing locally
				// is then added, and nothing is removed.
				if (lsvBytes == null)
				{
					return await GetMergedVersion(null, currentCInstance, obj.Model, lastSynchronizedVersion);
				}
				else
				{
					// Reads the first four bytes as an Int32. A stored 0 falls through to the
					// no-merge return below.
					int lsVersion = BitConverter.ToInt32(lsvBytes, 0);

					if (lsVersion != 0)
					{
						lastSynchronizedVersion = lsVersion;
						// If that version cannot be found, GetVersion's null leads to a merge
						// without a base.
						KBObject previousVersion = model.Objects.GetVersion(obj.Key, lsVersion);

						return await GetMergedVersion(previousVersion != null ? ConversationalInstance.Load((PatternInstance)previousVersion, true) : null, currentCInstance, obj.Model, lastSynchronizedVersion);
					}
				}
			}
			return new KeyValuePair<ConversationalInstance, TriggersMergeStatus>(ConversationalInstance.Load((PatternInstance)obj, true), new TriggersMergeStatus(success, false, lastSynchronizedVersion));
		}
		#endregion

		#region Private Methods
		private static async Task<KeyValuePair<ConversationalInstance, TriggersMergeStatus>> GetMergedVersion(ConversationalInstance previousCInstance, ConversationalInstance currentCInstance, KBModel model, int lastSynchronizedVersion)
		{
			bool success = true;
			bool HasChanges = false;
			GetTriggersResult gtResult = await GetTriggers.GetCurrentTriggers(currentCInstance, model);
			Dictionary<string, List<string>> triggers;
			if (gtResult == null)
				return new KeyValuePair<ConversationalInstance, TriggersMergeStatus>(currentCInstance, new TriggersMergeStatus(false, HasChanges, 0));
			triggers = gtResult.Triggers;
			success = gtResult.Success;

			// There are triggers to add from cloud provider to Bot
			if (success && triggers != null && triggers.Count > 0)
			{
				foreach (KeyValuePair<string, List<string>> pair in triggers)
				{
					// Flows with no matching provider intent are skipped in this adding pass.
					FlowElement currentCFlow = currentCInstance.Flows.Where(flowElement => flowElement.Name.Replace(" ", "").Equals(pair.Key)).FirstOrDefault();
					if(currentCFlow != null)
					{
						List<string> cInstanceTriggers = currentCFlow.TriggerMessages.ToString().Split(';').ToList();
						pair.Value.ForEach(providerTrigger =>
						{
							// Comparisons ignore case. Example: local "hi;hello", provider
							// ["Hi","hey"], base "hi;hello;hey". "Hi" already exists locally, and
							// "hey" is in the base, so it was deleted locally and is not added
							// back.
							if (!cInstanceTriggers.Contains(providerTrigger, StringComparer.OrdinalIgnoreCase))
							{
								FlowElement previousCFlow = previousCInstance?.Flows?.Where(flowElement => flowElement.Name.Replace(" ", "").Equals(pair.Key)).FirstOrDefault();
								if (previousCFlow != null)
								{
									string[] previousCTriggers = previousCFlow.TriggerMessages.ToString().Split(';');

									if (!previousCTriggers.Contains(providerTrigger, StringComparer.OrdinalIgnoreCase))
										cInstanceTriggers.Add(providerTrigger);
								}
								else
								{
									cInstanceTriggers.Add(providerTrigger);
								}
							}
						});

						// Compares the flow's stored triggers with the updated list and writes
						// back only when they differ.
						if (HaveDifferences(currentCFlow.TriggerMessages.ToString().Split(';').ToList(), cInstanceTriggers))
						{
							UpdateTriggerMessage(currentCFlow, cInstanceTriggers.ToArray());
							HasChanges = true;
						}
					}
				}

				// Removal pass. It reads TriggerMessages after the adding pass has already updated
				// them.
				foreach (FlowElement cFlow in currentCInstance.Flows)
				{
					string[] currentCTriggers = cFlow.TriggerMessages.ToString().Split(';');
					FlowElement previousCFlow = previousCInstance?.Flows?.Where(flowElement => flowElement.Name.Replace(" ", "").Equals(cFlow.Name.Replace(" ", ""))).FirstOrDefault();
					List<string> filteredTriggers;

					if (triggers.TryGetValue(cFlow.Name.Replace(" ", ""), out filteredTriggers))
					{
						List<string> toRemove = currentCTriggers.ToList();
						// Drops the first empty entry, which comes from an empty string or a stray
						// ';'.
						toRemove.Remove("");

						// Loops over a copy, because entries are removed from toRemove inside the
						// loop. Whatever remains in toRemove is written back.
						foreach (string trigger in toRemove.ToArray())
						{
							if(previousCFlow != null)
							{
								var previousCTriggers = previousCFlow.TriggerMessages.ToString().Split(';');

								// Example: current "hi;bye", base "hi;bye", provider ["hi"]. "bye"
								// was in the base but the provider dropped it, so the flow ends up
								// with "hi".
								if (!filteredTriggers.Contains(trigger, StringComparer.OrdinalIgnoreCase) && previousCTriggers.Contains(trigger, StringComparer.OrdinalIgnoreCase))
									toRemove.Remove(trigger);
							}
						}

						if (HaveDifferences(toRemove, currentCTriggers.ToList()))
						{
							UpdateTriggerMessage(cFlow, toRemove.ToArray());
							HasChanges = true;
						}
					}
				}
			}
			return new KeyValuePair<ConversationalInstance, TriggersMergeStatus>(currentCInstance, new TriggersMergeStatus(success, HasChanges, lastSynchronizedVersion));
		}

		/// <summary>
		/// Removes the first "" from each list, changing the caller's lists, then compares counts
		/// and set differences. Because Except works on sets, ["a","a","b"] and ["a","b","b"] count
		/// as equal.
		/// </summary>
		private static bool HaveDifferences(List<string> list1, List<string> list2)
		{

			if (list1.Count() > 0)
			{
				list1.Remove("");
			}
			if (list2.Count() > 0)
			{
				list2.Remove("");
			}
			if (list1.Count != list2.Count)
				return true;
			if (list1.Except(list2).Count() > 0)
				return true;
			if (list2.Except(list1).Count() > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Joins with ';' but adds no separator while the result is still empty, so leading empty
		/// entries vanish: ["","a","b"] becomes "a;b".
		/// </summary>
		private static void UpdateTriggerMessage(FlowElement flow, string[] triggers)
		{
			string triggersString = "";
			foreach (var trigger in triggers)
			{
				triggersString = !string.IsNullOrEmpty(triggersString) ? triggersString + ";" + trigger : trigger;
			}
			flow.TriggerMessages = new Jalnora.Elderen.Common.CustomTypes.ConversationalStringValue(triggersString);
		}
		#endregion
	}
}
