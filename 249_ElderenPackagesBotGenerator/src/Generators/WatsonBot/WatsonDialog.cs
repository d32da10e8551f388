/*
 * Builds the flat list of dialog nodes for a conversational bot from its intents, slots, responses
 * and entity redirects. GetDialogs sends each intent through GetDialogsFromIntents. That method
 * creates a root node, recognition nodes for slot entities, and a prompt node per slot with
 * capture, redirection, retry and goodbye children. It then adds either a ready node with
 * responses or plain response nodes. Nodes refer to one another only by name strings in Parent,
 * PreviousSibling and Goto, so the naming scheme (name_ready, name_slot, _true, _OK and so on)
 * must stay consistent across methods. The bot passed in is changed too: entities used by slots
 * are added to its WatsonEntities.
 */
using System;
using Elderen.Packages.BotGenerator.GxBot;
using System.Collections.Generic;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.Resources;
using Jalnora.Elderen.Common;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Elderen.Packages.BotGenerator.Generators.WatsonBot
{
	/// <summary>
	/// One dialog node: its name (DialogNode), its place in the tree (Parent, PreviousSibling), its
	/// trigger (Conditions), the context it sets, what it outputs and where it jumps (Goto); the
	/// static methods build lists of these.
	/// </summary>
	class WatsonDialog
	{
		/// <summary>
		/// Raw previous-sibling name as assigned; spaces are removed only when it is read.
		/// </summary>
		string m_PreviousSibling;

		public GoTo Goto { get; set; }

		public Output Output { get; set; }

		public string Parent { get; set; }

		public Context Context { get; set; }

		public DateTime Created { get; set; }

		public DateTime Updated { get; set; }

		public string Metadata { get; set; }

		public string Conditions { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Unique node name; every Parent, PreviousSibling and Goto target in this class points at
		/// another node through this string, and WatsonDialogComparer compares nodes by it alone.
		/// </summary>
		public string DialogNode { get; set; }

		/// <summary>
		/// Set to true only on the root node built for an intent.
		/// </summary>
		public bool IsDisambiguationDialog { get; set; }

		public string DialogNodeDescription { get; set; }

		public string DigressionValue { get; set; }

		/// <summary>
		/// Reading removes every space, so "My Intent" comes back as "MyIntent" and null stays
		/// null; jump targets built from RedirectTo strip spaces the same way, which keeps links
		/// matching.
		/// </summary>
		public string PreviousSibling 
		{
			get { return m_PreviousSibling?.Replace(" ", ""); }
			set
			{
				m_PreviousSibling = value;
			}
		}

		/// <summary>
		/// Chains to the parameterless constructor, so a named node also gets timestamps and an
		/// empty Context.
		/// </summary>
		public WatsonDialog(string name) : this()
		{
			DialogNode = name;
		}

		/// <summary>
		/// Every node starts with an empty Context, so callers may write into it at once; several
		/// methods still replace it with a fresh one, dropping earlier entries.
		/// </summary>
		public WatsonDialog()
		{
			Created = DateTime.Now;
			Updated = DateTime.Now;
			Context = new Context();
		}

		/// <summary>
		/// Intents are processed in list order, then one node per bot.InternaEntityRedirect entry
		/// is appended. The name out value ends as the last node name set by either loop, or empty
		/// if both loops are empty.
		/// </summary>
		public static List<WatsonDialog> GetDialogs(List<WatsonIntent> intents, out string name, WatsonCustomBot bot)
		{
			List<WatsonDialog> dialogs = new List<WatsonDialog>();
			name = string.Empty;

			foreach (var intent in intents)
			{
				GetDialogsFromIntents(intent, out name, bot).ForEach(o => dialogs.Add(o));
			}

			// name is read as the previous argument before the call overwrites it, so the first
			// redirect node follows the last intent's root node and each later one follows the
			// preceding redirect. Example: intents A, B and redirects X, Y put X after B and Y
			// after X.
			foreach (var entity in bot.InternaEntityRedirect)
			{
				GetDialogsFromEntities(entity, out name, bot, name).ForEach(o => dialogs.Add(o));
			}

			return dialogs;
		}

		/// <summary>
		/// Order matters. Trigger entities are mapped first, then the root node is created.
		/// Recognition nodes come before slot nodes so the slot prompts chain after them, and ready
		/// or response nodes come last.
		/// </summary>
		public static List<WatsonDialog> GetDialogsFromIntents(WatsonIntent intent, out string name, WatsonCustomBot bot)
		{
			CustomizeTriggersParts(intent);
			SetBaseNodeFromIntent(intent, out name, out List<WatsonDialog> dialogs, out WatsonDialog dialog);
			Dictionary<string, string> atts = new Dictionary<string, string>();

			// With slots, the first recognition node is placed after name_ready; it stays empty
			// when the intent has no slots.
			string previousSiblingReady = string.Empty;
			if (intent.Slots.Count > 0)
			{
				previousSiblingReady = name + "_ready";
			}

			List<BotEntity> recognizeEntity = new List<BotEntity>();
			// Returns the last recognition node's name, or the incoming value if none was made, so
			// the first slot prompt chains after it.
			previousSiblingReady = SetEntitiesRecognizeNodeForEachSlot(intent, name, bot, dialogs, previousSiblingReady, recognizeEntity, out List<WatsonDialog> recogintionDialogs);
			string previousSibling = null;

			previousSiblingReady = SetNodesForEachSlot(intent, name, bot, dialogs, dialog, atts, previousSiblingReady);

			if (intent.Slots.Count > 0)
			{
				dialogs = SetReadyNodesFromSlots(intent, name, dialogs, dialog, atts, previousSibling, recogintionDialogs);
			}
			else
			{
				dialogs = SetReadyNodesWhenNoSlots(intent, name, dialogs, dialog);
			}

			// These entries are written after the ready-node step because SetReadyNodesFromSlots
			// replaces the root node's Context; written earlier they would be lost. Values carry
			// their own quotes, so "\"\"" is an empty string value.
			dialog.Context["GXComponentWeb"] = "\"\"";
			dialog.Context["GXComponentSD"] = "\"\"";
			dialog.Context["GXCallPanelSD"] = "\"\"";
			dialog.Context["GXSetImageResponse"] = "\"\"";
			if (!string.IsNullOrEmpty(intent.ActionName))
			{
				// Example: action "buy" resets BUY_OK, the flag that response and OK nodes set to
				// true.
				dialog.Context[intent.ActionName.ToUpper() + "_OK"] = "\"\"";
			}

			if (intent.SlotsValidation.Count > 0)
			{
				dialog.Context["GXAction"] = "\"" + intent.ActionName + "\"";
			}

			return dialogs;
		}

		/// <summary>
		/// Rewrites trigger parts in place: a part whose Entity names a mappable type, for example
		/// NUMERIC, takes the mapped entity's Entity value; empty or unmapped entities are left
		/// alone.
		/// </summary>
		private static void CustomizeTriggersParts(WatsonIntent intent)
		{
			intent.DialogsTriggers.ForEach(dialog =>
			{
				dialog.Parts.ForEach(part =>
				{
					if (!string.IsNullOrEmpty(part.Entity))
					{
						var entity = GetSystemEntity(new BotEntity { Name = part.Entity });
						if (entity != null)
						{
							part.Entity = entity.Entity;
						}
					}
				});
			});
		}

		/// <summary>
		/// One node per redirect: it fires on "@" plus the entity name and jumps into the target's
		/// body, with spaces removed from the target. The out name is this node's name, so the
		/// caller can chain the next redirect after it.
		/// </summary>
		private static List<WatsonDialog> GetDialogsFromEntities(EntityRedirect entity, out string name, WatsonCustomBot bot, string previous)
		{
			List<WatsonDialog> dialogs = new List<WatsonDialog>();
			WatsonDialog dialog = new WatsonDialog(entity.EntityName);
			dialog.Conditions = "@" + entity.EntityName;
			dialog.PreviousSibling = previous;
			name = dialog.DialogNode;
			dialog.Goto = new GoTo();
			dialog.Goto.DialogNode = entity.EntiyRedirectTo.Replace(" ", "");
			dialog.Goto.Selector = "body";

			dialogs.Add(dialog);

			return dialogs;
		}

		/// <summary>
		/// Only the first slot per entity name gets a recognition node, tracked through
		/// recognizeEntity; later slots with the same entity, and slots whose entity does not map,
		/// get none.
		/// </summary>
		private static string SetEntitiesRecognizeNodeForEachSlot(WatsonIntent intent, string name, WatsonCustomBot bot, List<WatsonDialog> dialogs, string previousSibling, List<BotEntity> recognizeEntity, out List<WatsonDialog> recognitionDialogs)
		{
			List<WatsonDialog> recognitionDialogsList = new List<WatsonDialog>();
			foreach (var slot in intent.Slots)
			{
				var slotEntity = GetSystemEntity(slot.Entity);
				if (slotEntity != null)
				{
					// Adds the entity to the bot once, so every entity a slot refers to is
					// declared.
					if (!bot.existWatsonEntity(slotEntity))
					{
						bot.WatsonEntities.Add(slotEntity);
					}
					if (!RecognizeEntityContains(slot.Entity, recognizeEntity))
					{
						recognizeEntity.Add(slot.Entity);
						string slotName = slot.Name;
						// Example: intent "Order" with slot Qty of type NUMERIC gives node
						// "Ordersys-number" with condition "@sys-number AND !$Qty". It sets Qty to
						// "@sys-number.value" and jumps to the condition of Order_ready.
						WatsonDialog dialog = new WatsonDialog("Recognize" + name + slotEntity.Name)
						{
							Conditions = "@" + slotEntity.Name + " AND !$" + slot.Name
						};
						if (!string.IsNullOrEmpty(previousSibling))
							dialog.PreviousSibling = previousSibling;
						dialog.Context = new Context();
						dialog.Context["GXAction"] = "\"" + intent.ActionName + "\"";
						// Collection slots capture all matched values, other slots only the first.
						if (slot.IsCollection)
						{
							dialog.Context[slotName] = "\"@" + slotEntity.Name + ".values\"";
						}
						else
						{
							dialog.Context[slotName] = "\"@" + slotEntity.Name + ".value\"";
						}
						dialog.Parent = name;
						dialog.Goto = new GoTo();
						dialog.Goto.DialogNode = name + "_ready";
						dialog.Goto.Selector = "condition";
						dialog.Description = name + " " + slotEntity.Name + "Entity";
						recognitionDialogsList.Add(dialog);
						dialogs.Add(dialog);
						// Each new recognition node becomes the previous sibling of the next,
						// keeping them in slot order.
						previousSibling = dialog.DialogNode;
					}
				}
			}

			recognitionDialogs = recognitionDialogsList;
			return previousSibling;
		}

		/// <summary>
		/// For each slot, builds the prompt node name_slot under the root node and its children:
		/// conditional redirection nodes, a _true capture node, and, through SetDialogFromEntity,
		/// retry and goodbye nodes. Returns the last prompt node's name.
		/// </summary>
		private static string SetNodesForEachSlot(WatsonIntent intent, string name, WatsonCustomBot bot, List<WatsonDialog> dialogs, WatsonDialog dialog, Dictionary<string, string> atts, string previousSibling)
		{
			foreach (var slot in intent.Slots)
			{
				var slotName = slot.Name;
				if (slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Always)
				{
					// Dictionary.Add throws on a repeated key, so two Always slots with the same
					// name fail here.
					atts.Add(slotName, slot.Name);
				}

				var dialogName = name + "_" + slotName;
				var slotDialog = new WatsonDialog(dialogName);
				// The prompt fires only while the slot variable is empty.
				slotDialog.Conditions = "!$" + slotName;
				
				if ((slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Conditional) && (!string.IsNullOrEmpty(slot.RequiredCondition)))
				{
					slotDialog.Conditions = slotDialog.Conditions + " AND " + ConversationalParser.FormatCondition(slot.RequiredCondition, WatsonConversationalFormat.GetInstance(intent));
				}
				else if (slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Opcional)
				{
					// Optional slots get the condition "false", so their prompt node never fires
					// on its own.
					slotDialog.Conditions = "false";
				}

				if (previousSibling == null)
				{
					slotDialog.PreviousSibling = name + "_ready";
				}
				else
				{
					slotDialog.PreviousSibling = previousSibling;
				}

				// Set on every iteration with the same target, so an intent with any slot makes
				// the root node jump to the condition of name_ready.
				dialog.Goto = new GoTo();
				dialog.Goto.DialogNode = name + "_ready";
				dialog.Goto.Selector = "condition";

				if (slot.Dialogs.Count > 0)
				{
					List<string> dialogMsg = new List<string>();
					slot.Dialogs.ForEach(dia => dialogMsg.Add(dia.Message));

					slotDialog.Output = new Output(dialogMsg);
				}

				slotDialog.Parent = name;
				slotDialog.Description = name + " " + slot.Name;

				var slotEntity = GetSystemEntity(slot.Entity);

				// A positive TryLimit starts the counter slot_count at "0"; the _INVALID node
				// increments it.
				if (slot.TryLimit > 0)
				{
					slotDialog.Context = new Context();
					slotDialog.Context.Set(slotName + "_count", "\"0\"");
				}

				dialogs.Add(slotDialog);
				previousSibling = dialogName;

				// Per-slot redirection state: whether any redirect was made, the last node in the
				// redirect chain, whether the pre-condition node is still due, and the first
				// redirect node, which _EVALUATE later jumps to.
				bool existsRedirections = false;
				string redirPrevSibling = string.Empty;
				bool shouldAddPreConditionNode = true;
				string firstConditionalRedirectionNode = string.Empty;

				slot.Redirections.ForEach(redirection =>
				{
					// Redirections lacking either a target or a condition produce no nodes.
					if (!string.IsNullOrEmpty(redirection.RedirectTo) && !string.IsNullOrEmpty(redirection.RedirectCondition))
					{
						var redirDialog = new WatsonDialog("ConditionalRedirect" + slot.Name + redirection.RedirectTo.Replace(" ", ""));

						// Only the first redirection whose condition contains "&" plus the slot
						// name gets a pre-condition node. That node captures the slot value
						// unconditionally, then evaluates this redirect's condition, so the
						// condition can test the value just captured.
						if (redirection.RedirectCondition.Contains("&" + slot.Name) && shouldAddPreConditionNode)
						{
							var preLCondDialog = new WatsonDialog("PreCondtion" + slot.Name + redirection.RedirectTo.Replace(" ", ""));
							preLCondDialog.Conditions = "true";
							preLCondDialog.Context = new Context();
							if (slot.IsCollection)
							{
								preLCondDialog.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".values\"";
							}
							else
							{
								preLCondDialog.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".value\"";
							}
							preLCondDialog.Parent = dialogName;
							preLCondDialog.Goto = new GoTo();
							preLCondDialog.Goto.DialogNode = redirDialog.DialogNode;
							preLCondDialog.Goto.Selector = "condition";
							preLCondDialog.PreviousSibling = redirPrevSibling == string.Empty ? null : redirPrevSibling;
							dialogs.Add(preLCondDialog);
							redirPrevSibling = preLCondDialog.DialogNode;
							shouldAddPreConditionNode = false;
						}

						// With an entity, the redirect also requires that entity in the input;
						// without one, the slot value is taken from the raw input text.
						redirDialog.Conditions = slotEntity == null ?
							ConversationalParser.FormatCondition(redirection.RedirectCondition, WatsonConversationalFormat.GetInstance(intent)) : "@" + slotEntity.Name + " AND " + ConversationalParser.FormatCondition(redirection.RedirectCondition, WatsonConversationalFormat.GetInstance(intent));
						redirDialog.Context = new Context();
						if (slot.IsCollection)
						{
							redirDialog.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".values\"";
						}
						else
						{
							redirDialog.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".value\"";
						}
						redirDialog.Parent = dialogName;
						redirDialog.Goto = new GoTo();
						redirDialog.Goto.DialogNode = redirection.RedirectTo.Replace(" ", "");
						redirDialog.Goto.Selector = "body";

						redirDialog.PreviousSibling = redirPrevSibling == string.Empty ? null : redirPrevSibling;

						dialogs.Add(redirDialog);
						redirPrevSibling = redirDialog.DialogNode;
						existsRedirections = true;

						if (string.IsNullOrEmpty(firstConditionalRedirectionNode))
						{
							firstConditionalRedirectionNode = redirDialog.DialogNode;
						}
					}
				});

				// The _true child captures the answer. With an entity it needs that entity.
				// Without one it accepts any input, unless the slot allows digression; then it
				// fires only when no intent reaches 0.2 confidence.
				var slotDialogTrue = new WatsonDialog(dialogName + "_true");
				if (slotEntity == null)
				{
					slotDialogTrue.Conditions = slot.Digression ? "intents.filter('intent', 'intent.confidence >= 0.2').size() == 0" : "true";
				}
				else
				{
					slotDialogTrue.Conditions = "@" + slotEntity.Name;
				}

				// SetTrueConditionalContext replaces the Context, so it must run before the action
				// name is added; the reverse order would drop GXAction.
				if (!existsRedirections)
				{
					slotDialogTrue = SetTrueConditionalContext(intent, slot, slotName, slotEntity, slotDialogTrue);
					slotDialogTrue = SetDialogTrueActionName(intent, slotDialogTrue);
					slotDialogTrue.Parent = dialogName;
					slotDialogTrue = SetRedirectToReadyNode(name, slotDialogTrue);
				}
				else
				{
					// With redirections, _true follows the last redirect node and only sets
					// GXAction before jumping to _EVALUATE. _EVALUATE captures the value while the
					// slot is still empty and re-enters the first redirect's condition; its
					// _FALLBACK sibling captures the value and goes to name_ready.
					slotDialogTrue.PreviousSibling = redirPrevSibling;
					slotDialogTrue.Context = new Context();
					slotDialogTrue = SetDialogTrueActionName(intent, slotDialogTrue);
					WatsonDialog validateDialog = new WatsonDialog(dialogName + "_EVALUATE")
					{
						Parent = slotDialogTrue.DialogNode,
						Conditions = "!$" + slot.Name
					};
					validateDialog = SetTrueConditionalContext(intent, slot, slotName, slotEntity, validateDialog);
					validateDialog.Goto = new GoTo();
					validateDialog.Goto.DialogNode = firstConditionalRedirectionNode;
					validateDialog.Goto.Selector = "condition";

					dialogs.Add(validateDialog);

					WatsonDialog fallBackDialogTrue = new WatsonDialog(slotDialogTrue.DialogNode + "_FALLBACK")
					{
						Parent = slotDialogTrue.DialogNode,
						PreviousSibling = validateDialog.DialogNode,
						Conditions = "true"
					};
					fallBackDialogTrue = SetTrueConditionalContext(intent, slot, slotName, slotEntity, fallBackDialogTrue);
					fallBackDialogTrue = SetRedirectToReadyNode(name, fallBackDialogTrue);
					dialogs.Add(fallBackDialogTrue);
					slotDialogTrue.Goto = new GoTo { DialogNode = validateDialog.DialogNode, Selector = "condition" };
				}

				dialogs.Add(slotDialogTrue);

				SetDialogFromEntity(intent, bot, dialogs, slot, slotName, dialogName, slotEntity);
			}

			return previousSibling;
		}

		/// <summary>
		/// Adds GXAction on top of the node's current Context; callers create or replace the
		/// Context first.
		/// </summary>
		private static WatsonDialog SetDialogTrueActionName(WatsonIntent intent, WatsonDialog dialogTrue)
		{
			dialogTrue.Context["GXAction"] = "\"" + intent.ActionName + "\"";

			return dialogTrue;
		}

		/// <summary>
		/// Jumps into the ready node's condition so it re-checks whether the required slots are now
		/// filled.
		/// </summary>
		private static WatsonDialog SetRedirectToReadyNode(string name, WatsonDialog dialogTrue)
		{
			dialogTrue.Goto = new GoTo { DialogNode = name + "_ready", Selector = "condition" };

			return dialogTrue;
		}

		/// <summary>
		/// Replaces the node's Context, dropping earlier entries, and sets only the slot value:
		/// entity values when an entity exists, otherwise the raw input text.
		/// </summary>
		private static WatsonDialog SetTrueConditionalContext(WatsonIntent intent, Slot slot, string slotName, WatsonBotEntity slotEntity, WatsonDialog dialogToSet)
		{
			dialogToSet.Context = new Context();

			if (slot.IsCollection)
			{
				dialogToSet.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".values\"";
			}
			else
			{
				dialogToSet.Context[slotName] = slotEntity == null ? "\"<?input.text?>\"" : "\"@" + slotEntity.Name + ".value\"";
			}

			return dialogToSet;
		}

		/// <summary>
		/// Root node matched by "#" plus the intent name, placed after the intent's own previous
		/// sibling. SetIntent runs here, before any condition of this intent is formatted.
		/// </summary>
		private static void SetBaseNodeFromIntent(WatsonIntent intent, out string name, out List<WatsonDialog> dialogs, out WatsonDialog dialog)
		{
			name = intent.Name;
			WatsonConversationalFormat.SetIntent(intent);
			dialogs = new List<WatsonDialog>();
			dialog = new WatsonDialog(name)
			{
				IsDisambiguationDialog = true,
				DialogNodeDescription = intent.Description,
				Conditions = "#" + name,
				PreviousSibling = intent.PreviousSilbing,
				DigressionValue = intent.DigressionValue
			};

			// Only slotless intents set GXAction here, because with slots the root Context is
			// replaced later. An intent with no referenced object and no redirection responses
			// gets "NoAction".
			if (intent.Slots.Count == 0)
			{
				dialog.Context = new Context();
				if ((intent.ObjectReferenced != null) || intent.HasRedirectionResponses())
				{
					dialog.Context["GXAction"] = "\"" + intent.ActionName + "\"";
				}
				else
				{
					dialog.Context["GXAction"] = "\"NoAction\"";
				}
			}

			dialogs.Add(dialog);
		}

		/// <summary>
		/// Without slots, response nodes hang directly under the root node, conditional ones first
		/// and unconditional ones after, chained as siblings.
		/// </summary>
		private static List<WatsonDialog> SetReadyNodesWhenNoSlots(WatsonIntent intent, string name, List<WatsonDialog> dialogs, WatsonDialog dialog)
		{
			string previousOKReady = string.Empty;
			bool existsConditionFlows = false;
			string firstJump = string.Empty;

			SetConditionDialogs(name, intent, previousOKReady, out previousOKReady, dialog, dialogs, out dialogs, existsConditionFlows, out existsConditionFlows, firstJump, out firstJump);
			SetUnconditionalDialogs(name, intent, previousOKReady, out previousOKReady, dialog, dialogs, out dialogs, firstJump, out firstJump);

			if (intent.Responses.Count == 0)
			{
				// name_OK is added only when the intent has no responses at all.
				SetDialogOk(name, out name, intent, existsConditionFlows, previousOKReady, dialogs, out dialogs);
			}

			// The root jumps to the first response node; the jump evaluates conditions when any
			// conditional response exists, otherwise it runs the target's body directly.
			if (!string.IsNullOrEmpty(firstJump))
			{
				dialog.Goto = new GoTo();
				dialog.Goto.DialogNode = firstJump;
				if (existsConditionFlows)
				{
					dialog.Goto.Selector = "condition";
				}
				else
				{
					dialog.Goto.Selector = "body";
				}
			}

			return dialogs;
		}

		/// <summary>
		/// Joins the conditions meaning all required slots are filled. Example: slots A (Always), B
		/// (Opcional) and C (Conditional with a condition) give "$A" and the helper's ready
		/// condition for C, joined by the helper's AND operator. B adds nothing. With no slots or
		/// no contributing slot the result is "true".
		/// </summary>
		private static string GetReadyNodeConditions(WatsonIntent intent)
		{
			if (intent.Slots.Count == 0)
			{
				return "true";
			}

			List<string> conditionsList = new List<string>();

			intent.Slots.ForEach(slot =>
			{
				if (slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Always)
				{
					conditionsList.Add("$" + slot.Name);
				}
				else if ((slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Conditional) && (!string.IsNullOrEmpty(slot.RequiredCondition)))
				{
					conditionsList.Add(WatsonGenerationHelpers.GetReadyCondition(slot.Name,
						ConversationalParser.FormatCondition(slot.RequiredCondition, WatsonConversationalFormat.GetInstance(intent))));
				}
			});

			if (conditionsList.Count > 0)
			{
				return string.Join(WatsonGenerationHelpers.OperatorANDForConditios, conditionsList);
			}
			else
			{
				return "true";
			}
		}

		/// <summary>
		/// Builds name_ready under the root node, then copies of the recognition nodes under it,
		/// then response or OK nodes, and appends the ready node last. The root node's Context is
		/// replaced first, clearing slots flagged CleanInContext.
		/// </summary>
		private static List<WatsonDialog> SetReadyNodesFromSlots(WatsonIntent intent, string name, List<WatsonDialog> dialogs, WatsonDialog dialog, Dictionary<string, string> atts, string previousSiblingReady, List<WatsonDialog> recogintionDialogs)
		{
			dialog.Context = new Context();
			intent.Slots.ForEach(sL =>
			{
				if (sL.CleanInContext)
					dialog.Context[sL.Name] = "\"\"";			
			});
			var readyDialogName = name + "_ready";
			WatsonDialog dialogReady = new WatsonDialog(readyDialogName);
			dialogReady.Conditions = GetReadyNodeConditions(intent);
			dialogReady.Parent = name;
			if (!string.IsNullOrEmpty(previousSiblingReady))
			{
				dialogReady.PreviousSibling = previousSiblingReady;
			}
			string previousOKReady = string.Empty;
			bool existsConditionFlows = false;
			string firstJump = string.Empty;

			WatsonDialog lastRecogn = null;
			//Add recognition dialogs creted previously
			recogintionDialogs.ForEach(recDial =>
			{
				// Each copy takes the recognition node's name plus "_ready", its condition,
				// context and description, follows the previous copy, and jumps back to the ready
				// node's condition. The first copy becomes firstJump, so the ready node enters the
				// copies before any response node.
				WatsonDialog readyRecon = new WatsonDialog();
				readyRecon.DialogNode = recDial.DialogNode + "_ready";
				readyRecon.Conditions = recDial.Conditions;
				readyRecon.Context = recDial.Context;
				readyRecon.Description = recDial.Description;
				readyRecon.Parent = dialogReady.DialogNode;
				readyRecon.PreviousSibling = string.IsNullOrEmpty(previousOKReady) ? null : previousOKReady;
				previousOKReady = readyRecon.DialogNode;
				GoTo recoginGoTo = new GoTo();
				recoginGoTo.Selector = "condition";
				recoginGoTo.DialogNode = readyDialogName;
				readyRecon.Goto = recoginGoTo;

				// WatsonDialog does not override Equals, so this is reference equality and only
				// the copy of the list's final element is kept.
				if (recDial.Equals(recogintionDialogs.Last()))
				{
					lastRecogn = readyRecon;
				}

				dialogs.Add(readyRecon);

				if (string.IsNullOrEmpty(firstJump))
				{
					firstJump = readyRecon.DialogNode;
				}
			});

			// Snapshot taken before responses are added, so the new response nodes can be found
			// afterwards.
			var prevDialogs = new List<WatsonDialog>();
			dialogs.ForEach(d => prevDialogs.Add(d));
			SetConditionDialogs(name, intent, previousOKReady, out previousOKReady, dialogReady, dialogs, out dialogs, existsConditionFlows, out existsConditionFlows, firstJump, out firstJump);
			SetUnconditionalDialogs(name, intent, previousOKReady, out previousOKReady, dialogReady, dialogs, out dialogs, firstJump, out firstJump);

			if (intent.Responses.Count == 0)
			{
				SetDialogOk(name, out name, intent, existsConditionFlows, previousOKReady, dialogs, out dialogs);
			}
			else if (lastRecogn != null && !string.IsNullOrEmpty(previousOKReady))
			{
				// When recognition copies exist and responses were added, the last copy stops
				// jumping back to the ready node. It jumps instead to the first new node, found by
				// name through WatsonDialogComparer, so the flow moves on to the responses.
				var oktogo = dialogs.Except(prevDialogs, new WatsonDialog.WatsonDialogComparer());
				if (oktogo.Count() > 0)
				{
					GoTo goToOK = new GoTo();
					goToOK.DialogNode = oktogo.First().DialogNode;
					goToOK.Selector = "condition";

					dialogs.Find(d => d.DialogNode.Equals(lastRecogn.DialogNode)).Goto = goToOK;
				}
			}

			// Inside this branch firstJump is non-empty, so the selector resolves to "condition".
			if (!string.IsNullOrEmpty(firstJump))
			{
				dialogReady.Goto = new GoTo();
				dialogReady.Goto.DialogNode = firstJump;
				dialogReady.Goto.Selector = firstJump.Equals(string.Empty) ? "body" : "condition";
			}

			dialogs.Add(dialogReady);

			return dialogs;
		}

		/// <summary>
		/// Only slots with a mappable entity get these children. With AskAgain and a positive
		/// TryLimit, _INVALID follows _true and _BYE follows _INVALID; otherwise only _BYE follows
		/// _true.
		/// </summary>
		private static void SetDialogFromEntity(WatsonIntent intent, WatsonCustomBot bot, List<WatsonDialog> dialogs, Slot slot, string slotName, string dialogName, WatsonBotEntity slotEntity)
		{
			if (slotEntity != null)
			{
				if ((slot.AskAgain) && (slot.TryLimit > 0))
				{
					// _INVALID fires while the helper's try-limit test on slot_count holds; with
					// digression, that test is wrapped by the entity-aware helper.
					string tryLimitCondition = WatsonGenerationHelpers.GetTryLimitCondition(slotName, slot.TryLimit);
					WatsonDialog dialogMaxTry = new WatsonDialog(dialogName + "_INVALID")
					{
						Conditions = slot.Digression ?
													WatsonGenerationHelpers.GetDigressionConditionForTryLimit(slotEntity.Name, tryLimitCondition) : tryLimitCondition,
						Parent = dialogName,
						PreviousSibling = dialogName + "_true",
						Context = new Context(),
					};

					dialogMaxTry.Context["GXAction"] = "\"" + intent.ActionName + "\"";
					// Increments the counter, then jumps back to _true with the user_input
					// selector.
					dialogMaxTry.Context[slotName + "_count"] = WatsonGenerationHelpers.IncreaseCount(slotName);
					List<string> dialogMsg = new List<string>();
					// Null or empty ErrorMessages fall back to one default invalid-input message
					// built from the slot name.
					if (slot.ErrorMessages != null)
					{
						if (slot.ErrorMessages.Count > 0)
							slot.ErrorMessages.ForEach(msg => dialogMsg.Add(msg));
						else
							dialogMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					else
					{
						dialogMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					dialogMaxTry.Output = new Output(dialogMsg);
					dialogMaxTry.Goto = new GoTo();
					dialogMaxTry.Goto.DialogNode = dialogName + "_true";
					dialogMaxTry.Goto.Selector = "user_input";

					dialogs.Add(dialogMaxTry);

					var dialogGoodBye = new WatsonDialog(dialogName + "_BYE")
					{
						Conditions = slot.Digression ?
													WatsonGenerationHelpers.GetDigressionCondition(slotEntity.Name) : "true",
						PreviousSibling = dialogName + "_INVALID",
						Parent = dialogName
					};

					List<string> dialogGoodByeMsg = new List<string>();
					if (slot.ErrorMessages != null)
					{
						if (slot.ErrorMessages.Count > 0)
							slot.ErrorMessages.ForEach(msg => dialogGoodByeMsg.Add(msg));
						else
							dialogGoodByeMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					else
					{
						dialogGoodByeMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					dialogGoodBye.Output = new Output(dialogGoodByeMsg);
					dialogGoodBye.Goto = new GoTo();
					// The goodbye returns to the bot's first intent node; bot.Intents must hold at
					// least one element, otherwise the indexer throws.
					dialogGoodBye.Goto.DialogNode = bot.Intents[0].Name;
					dialogGoodBye.Goto.Selector = "user_input";

					dialogs.Add(dialogGoodBye);
				}
				else
				{
					// Without retry, _BYE directly follows _true and handles input that _true did
					// not match.
					var dialogGoodBye = new WatsonDialog(dialogName + "_BYE")
					{
						Conditions = slot.Digression ?
													WatsonGenerationHelpers.GetDigressionCondition(slotEntity.Name) : "true",
						PreviousSibling = dialogName + "_true",
						Parent = dialogName
					};

					List<string> dialogGoodByeMsg = new List<string>();
					if (slot.ErrorMessages != null)
					{
						if (slot.ErrorMessages.Count > 0)
							slot.ErrorMessages.ForEach(msg => dialogGoodByeMsg.Add(msg));
						else
							dialogGoodByeMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					else
					{
						dialogGoodByeMsg.Add(Messages.FormatWatsonInvalidInput(slot.Name));
					}
					dialogGoodBye.Output = new Output(dialogGoodByeMsg);
					dialogGoodBye.Goto = new GoTo();
					dialogGoodBye.Goto.DialogNode = bot.Intents[0].Name;
					dialogGoodBye.Goto.Selector = "user_input";

					dialogs.Add(dialogGoodBye);
				}
			}
		}

		/// <summary>
		/// Creates one response node under dialogReady, named by GetName and placed after
		/// previousOKReady (null if empty). The out values return the list, this node's name as the
		/// next previous sibling, and firstJump, which becomes this node if it was empty.
		/// </summary>
		private static WatsonDialog SetDialogCondition(string name, List<WatsonDialog> dialogs, out List<WatsonDialog> outDialogs, WatsonDialog dialogReady, Response response, Intent intent, string previousOKReady, out string outPreviousOKReady, string firstJump, out string outFirstJump)
		{
			string nameToSet = GetName(response, intent);
			outFirstJump = firstJump;
			WatsonDialog dialog = new WatsonDialog(nameToSet);
			if (string.IsNullOrEmpty(firstJump))
			{
				outFirstJump = dialog.DialogNode;
			}
			// A null formatted condition becomes "", which then turns into "true" below.
			dialog.Conditions = ConversationalParser.FormatCondition(response.Conditions, WatsonConversationalFormat.GetInstance(intent)) ?? "";
			if (string.IsNullOrEmpty(dialog.Conditions))
			{
				dialog.Conditions = "true";
			}
			dialog.Parent = dialogReady.DialogNode;
			dialog.PreviousSibling = previousOKReady.Equals(string.Empty) ? null : previousOKReady;
			dialog.Output = new Output(response.Messages);
			dialog.Context = new Context();
			// The success flag is named after the action, or after the intent name without one;
			// example: action "pay" sets PAY_OK to true.
			if(string.IsNullOrEmpty(intent.ActionName))
            {
				dialog.Context.Set(name.ToUpper() + "_OK", true);
			}
			else
            {
				dialog.Context.Set(intent.ActionName.ToUpper() + "_OK", true);
			}
			
			var action = "\"" + intent.ActionName + "\"";
			dialog.Context["GXAction"] = action;

			// Redirect responses always fire, whatever their condition was.
			if (response.IsRedirect)
			{
				dialog.Conditions = "true";
			}

			dialogs.Add(dialog);
			outDialogs = dialogs;
			previousOKReady = dialog.DialogNode;
			outPreviousOKReady = previousOKReady;
			return dialog;
		}

		/// <summary>
		/// The lambda cannot assign out parameters, so it updates the captured value parameters and
		/// copies them out at the end; existsConditionFlows turns true if any response has a
		/// condition.
		/// </summary>
		private static void SetConditionDialogs(string name, Intent intent, string previousOKReady, out string outPreviousOKReady, WatsonDialog dialogReady, List<WatsonDialog> dialogs, out List<WatsonDialog> outDialogs, bool existsConditionFlows, out bool outExistsConditionFlows, string firstJump, out string outFirstJump)
		{
			intent.Responses.ForEach(response =>
			{
				if (!string.IsNullOrEmpty(response.Conditions))
				{
					SetDialogCondition(name, dialogs, out dialogs, dialogReady, response, intent, previousOKReady, out previousOKReady, firstJump, out firstJump);
					existsConditionFlows = true;
				}
			});

			outExistsConditionFlows = existsConditionFlows;
			outDialogs = dialogs;
			outPreviousOKReady = previousOKReady;
			outFirstJump = firstJump;
		}

		private static void SetUnconditionalDialogs(string name, Intent intent, string previousOKReady, out string outPreviousOKReady, WatsonDialog dialogReady, List<WatsonDialog> dialogs, out List<WatsonDialog> outDialogs, string firstJump, out string outFirstJump)
		{
			// Handles responses with empty conditions in list order, chaining them after the
			// conditional ones; firstJump changes only if no conditional response set it.
			intent.Responses.ForEach(response =>
			{
				if (string.IsNullOrEmpty(response.Conditions))
				{
					if (string.IsNullOrEmpty(firstJump))
					{
						SetDialogCondition(name, dialogs, out dialogs, dialogReady, response, intent, previousOKReady, out previousOKReady, firstJump, out firstJump);
					}
					else
					{
						string nullFlow = "";
						SetDialogCondition(name, dialogs, out dialogs, dialogReady, response, intent, previousOKReady, out previousOKReady, nullFlow, out nullFlow);
					}
				}
			});

			outFirstJump = firstJump;
			outDialogs = dialogs;
			outPreviousOKReady = previousOKReady;
		}

		/// <summary>
		/// name_OK always fires under name_ready and sets the success flag and GXAction. Its jump
		/// or output is chosen in this order: RedirectTo, the first Composite entry, the messages
		/// of the first unconditional response, and otherwise a default "&lt;intent&gt; processed"
		/// message.
		/// </summary>
		private static void SetDialogOk(string name, out string outName, Intent intent, bool existsConditionFlows, string previousOKReady, List<WatsonDialog> dialogs, out List<WatsonDialog> outDialogs)
		{
			WatsonDialog dialogOk = new WatsonDialog(name + "_OK");

			dialogOk.Parent = name + "_ready";
			dialogOk.Conditions = "true";
			dialogOk.Context = new Context();

			if (string.IsNullOrEmpty(intent.ActionName))
			{
				dialogOk.Context.Set(name.ToUpper() + "_OK", true);
			}
			else
			{
				dialogOk.Context.Set(intent.ActionName.ToUpper() + "_OK", true);
			}

			dialogOk.Context["GXAction"] = "\"" + intent.ActionName + "\"";

			if (!string.IsNullOrEmpty(intent.RedirectTo))
			{
				dialogOk.Goto = new GoTo();
				dialogOk.Goto.DialogNode = intent.RedirectTo.Replace(" ", "");
				dialogOk.Goto.Selector = "body";
			}
			else if ((intent.Composite != null) && (intent.Composite.Count > 0))
			{
				dialogOk.Goto = new GoTo();
				dialogOk.Goto.DialogNode = intent.Composite.ElementAt(0);
				dialogOk.Goto.Selector = "body";
			}
			else if (intent.Responses.Count > 0)
			{
				intent.Responses.ForEach(response =>
				{
					// Stops at the first response whose condition is exactly "", rebuilding the
					// node's output and context from it.
					foreach (var item in intent.Responses)
					{
						if (item.Conditions.Equals(""))
						{
							dialogOk.Output = new Output(item.Messages);
							dialogOk.Parent = name + "_ready";
							dialogOk.Conditions = "true";
							dialogOk.Context = new Context();
							if (intent.ActionName.Equals(""))
							{
								dialogOk.Context.Set(name.ToUpper() + "_OK", true);
							}
							else
							{
								dialogOk.Context.Set(intent.ActionName.ToUpper() + "_OK", true);
							}
							dialogOk.Context["GXAction"] = "\"" + intent.ActionName + "\"";
							break;
						}
					}
				});
			}
			else
			{
				List<string> responseList = new List<string>();
				responseList.Add(intent.Name + " processed");
				dialogOk.Output = new Output(responseList);
			}

			dialogOk.PreviousSibling = string.IsNullOrEmpty(previousOKReady) ?
				null : previousOKReady;

			dialogs.Add(dialogOk);
			outDialogs = dialogs;
			outName = name;
		}

		/// <summary>
		/// Builds a response node name from the response's intent name, its index in
		/// intent.Responses and a helper suffix; redirects also insert the target name without
		/// spaces. Example: intent "Order" with a text response at index 2 gives "Order2" followed
		/// by TextReady. Any other kind of response yields "".
		/// </summary>
		private static string GetName(Response response, Intent intent)
		{
			string nameToReturn = string.Empty;
			if (response.IsRedirect)
			{
				nameToReturn = $"{response.BotIntent.Name}" +
					$"{response.RedirectTo.Replace(" ", "")}" +
					$"{intent.Responses.IndexOf(response)}" +
					$"{WatsonGenerationHelpers.RedirectionReady}";
			}
			else if (response.IsTextMessage)
			{
				nameToReturn = $"{response.BotIntent.Name}{intent.Responses.IndexOf(response)}{WatsonGenerationHelpers.TextReady}";
			}
			else if (response.IsComponent)
			{
				nameToReturn = $"{response.BotIntent.Name}{intent.Responses.IndexOf(response)}{WatsonGenerationHelpers.ComponentReady}";
			}

			return nameToReturn;
		}

		/// <summary>
		/// Matches by exact, case-sensitive name.
		/// </summary>
		private static bool RecognizeEntityContains(BotEntity entity, List<BotEntity> recognizeEntity)
		{
			var ret = false;
			recognizeEntity.ForEach(e =>
			{
				if (e.Name.Equals(entity.Name))
				{
					ret = true;
				}
			});

			return ret;
		}

		/// <summary>
		/// Maps a type name to an entity: NUMERIC and INT give sys-number, DATE gives sys-date and
		/// DATETIME gives sys-time. Any other non-empty name not listed by IsFromGx becomes a
		/// custom entity with that name. Empty names, BOOLEAN, SDT, BYTE, CHARACTER and BLOB return
		/// null, meaning no entity.
		/// </summary>
		public static WatsonBotEntity GetSystemEntity(BotEntity entity)
		{
			if (eDBType.NUMERIC.ToString().Equals(entity.Name) || eDBType.INT.ToString().Equals(entity.Name))
			{
				return GetNumber();
			}
			else if (eDBType.DATE.ToString().Equals(entity.Name))
			{
				return GetDate();
			}
			else if (eDBType.DATETIME.ToString().Equals(entity.Name))
			{
				return GetTime();
			}
			else if (entity.Name != "" && !IsFromGx(entity.Name))
			{
				return new WatsonBotEntity { Name = entity.Name, Description = entity.Name };
			}

			return null;
		}

		/// <summary>
		/// INT, DATE and DATETIME are listed too, but GetSystemEntity has already matched them
		/// before calling this.
		/// </summary>
		private static bool IsFromGx(string name)
		{
			if ((name.Equals(eDBType.BOOLEAN.ToString()))
						|| (name.Equals(eDBType.SDT.ToString()))
						|| (name.Equals(eDBType.BYTE.ToString()))
						|| name.Equals(eDBType.INT.ToString())
						|| name.Equals(eDBType.DATE.ToString())
						|| name.Equals(eDBType.DATETIME.ToString())
						|| name.Equals(eDBType.CHARACTER.ToString())
						|| name.Equals(eDBType.BLOB.ToString()))

			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Each call returns a new instance; existWatsonEntity then decides whether the bot gets
		/// it.
		/// </summary>
		private static WatsonBotEntity GetNumber()
		{
			WatsonBotEntity entity = new WatsonBotEntity
			{
				Name = "sys-number",
				Source = "system.entities",
				Description = "Number System Entity"
			};

			return entity;
		}

		private static WatsonBotEntity GetDate()
		{
			WatsonBotEntity entity = new WatsonBotEntity
			{
				Name = "sys-date",
				Source = "system.entities",
				Description = "Date System Entity"
			};

			return entity;
		}

		private static WatsonBotEntity GetTime()
		{
			WatsonBotEntity entity = new WatsonBotEntity
			{
				Name = "sys-time",
				Source = "system.entities",
				Description = "Time System Entity"
			};

			return entity;
		}
		
		/// <summary>
		/// Nodes are equal only by DialogNode, and null is never equal to anything, not even
		/// another null; Except uses this to find nodes added after a snapshot.
		/// </summary>
		class WatsonDialogComparer : IEqualityComparer<WatsonDialog>
		{
			public bool Equals(WatsonDialog x, WatsonDialog y)
			{
				if (x == null || y == null)
				{
					return false;
				}

				if (x.DialogNode.Equals(y.DialogNode))
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// Agrees with Equals: the node name's hash, or 0 for null.
			/// </summary>
			public int GetHashCode(WatsonDialog obj)
			{
				if (obj == null)
				{
					return 0;
				}

				return obj.DialogNode.GetHashCode();
			}
		}
	}
}
