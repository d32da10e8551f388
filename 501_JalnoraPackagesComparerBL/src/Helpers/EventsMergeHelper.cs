/*
 * Performs a three-way merge of the event source of a part. The base, left and right sources are
 * each tokenized into event and subroutine-event definitions. Each definition's code is cut out of
 * its source lines, definitions are paired by name and environment, and each pairing is merged
 * into one result that becomes the target part's source. The tokenizer callbacks write into
 * whichever collections the private properties point at, so MergeParts must repoint them before
 * each Tokenize call. Merge failures surface as exceptions, which become a part conflict reported
 * to the observer, while WriteElement is a separate static writer of tab-indented XML.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Packages.Comparer.BL.Services;
using Jalnora.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	/// <summary>
	/// Tokenizing and merging share state through private properties that MergeParts repoints, so
	/// two concurrent MergeParts calls on one instance would write into each other's collections.
	/// </summary>
	internal class EventsMergeHelper: MergePartHelper<EventsPart>
	{
		/// <summary>
		/// Writes node as tab-indented markup at depth identLevel and recurses into child elements
		/// at identLevel + 1. Attributes are sorted by name: the first sits on the tag line after a
		/// space, and each later one starts a new line indented one level deeper. Attribute values
		/// come from InnerXml, so they keep their escaped form, while text children are escaped
		/// with SecurityElement.Escape. Children other than elements and text are skipped. Only
		/// nested calls end with a line break, so the root output has no trailing newline.
		/// </summary>
		internal static void WriteElement(XmlNode node, StringBuilder builder, int identLevel)
		{
			builder.Append('\t', identLevel);
			builder.Append('<').Append(node.Name);
			if (node.Attributes.Count > 0)
			{
				// Despite its name, this flag turns true once the first attribute is written, and
				// every later attribute takes the line-break branch.
				bool firstAttrib = false;
				foreach (XmlAttribute att in node.Attributes.Cast<XmlAttribute>().OrderBy(att => att.Name))
				{
					if (firstAttrib)
						builder.AppendLine().Append('\t', identLevel + 1);
					else
					{
						builder.Append(' ');
						firstAttrib = true;
					}
					builder.Append(att.Name).Append("=\"").Append(att.InnerXml).Append('"');
				}
			}
			// A node whose only children are skipped kinds still takes this branch, so it gets
			// open and close tags rather than a self-closing tag.
			if (node.ChildNodes.Count > 0)
			{
				builder.Append('>');
				builder.AppendLine();
				foreach (XmlNode child in node.Cast<XmlNode>().Where(child => child.NodeType == XmlNodeType.Element || child.NodeType == XmlNodeType.Text))
				{
					if (child.NodeType == XmlNodeType.Element)
						WriteElement(child, builder, identLevel + 1);
					else
						builder.Append(System.Security.SecurityElement.Escape(child.InnerText));
				}
				// No line break follows a text child, so after text the indent tabs and the
				// closing tag follow the text directly.
				builder.Append('\t', identLevel).Append("</").Append(node.Name).Append('>');
			}
			else
				builder.Append("/>");
			if (identLevel > 0)
			{
				builder.AppendLine();
			}
		}
		/// <summary>
		/// Merges the three versions into the part of the same type on targetObj. Subroutine events
		/// are merged before ordinary events, and the merged list is written in line-number order.
		/// Any exception in the try block becomes a part conflict, including the one MergeItem
		/// throws when a three-way code merge fails. If the observer then reports no conflict, its
		/// chosen result is copied into the target part.
		/// </summary>
		public override void MergeParts(EventsPart basePart, EventsPart leftPart, EventsPart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			EventsPart targetPart = (EventsPart)targetObj.Parts[basePart.Type];
			var iparserEngine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine();
			// All three tokenizers share the same handlers, so which version a handler fills
			// depends only on the properties set just before its Tokenize call.
			EventsMergeTokenizer tokenizerBasePart = new EventsMergeTokenizer(tokenizer_EventDefinitionFound,
														  tokenizer_SubroutineEventDefinitionFound,
														  tokenizer_CommentFounded,
														  tokenizer_EndEventFounded);

			EventsMergeTokenizer tokenizerLeftPart = new EventsMergeTokenizer(tokenizer_EventDefinitionFound,
														  tokenizer_SubroutineEventDefinitionFound,
														  tokenizer_CommentFounded,
														  tokenizer_EndEventFounded);

			EventsMergeTokenizer tokenizerRightPart = new EventsMergeTokenizer(tokenizer_EventDefinitionFound,
														  tokenizer_SubroutineEventDefinitionFound,
														  tokenizer_CommentFounded,
														  tokenizer_EndEventFounded);

			try
			{
				// Keyed by 1-based line number: eventsLines lists record where definitions start,
				// and endEventsLines lists record where the tokenizer saw an event end.
				// GetCodeFromSource uses the end lists to bound each event's code.
				SortedList<int, TextPosition> eventsLinesBase = new SortedList<int, TextPosition>(),
										eventsLinesLeft = new SortedList<int, TextPosition>(),
										eventsLinesRight = new SortedList<int, TextPosition>(),
										endEventsLinesBase = new SortedList<int, TextPosition>(),
										endEventsLinesLeft = new SortedList<int, TextPosition>(),
										endEventsLinesRight = new SortedList<int, TextPosition>();

				MultiDictionary<string, EventsMergeDefinitionArgs> eventDefinitionsBase = new MultiDictionary<string, EventsMergeDefinitionArgs>(),
				eventDefinitionsLeft = new MultiDictionary<string, EventsMergeDefinitionArgs>(),
				eventDefinitionsRight = new MultiDictionary<string, EventsMergeDefinitionArgs>();

				MultiDictionary<string, SubEventsMergeDefinitionArgs> subEventDefinitionsBase = new MultiDictionary<string, SubEventsMergeDefinitionArgs>(),
						subEventDefinitionsLeft = new MultiDictionary<string, SubEventsMergeDefinitionArgs>(),
						subEventDefinitionsRight = new MultiDictionary<string, SubEventsMergeDefinitionArgs>();

				SortedList<int, TextDefinitionArgs> commentsBase = new SortedList<int, TextDefinitionArgs>(),
					commentsLeft = new SortedList<int, TextDefinitionArgs>(),
					commentsRight = new SortedList<int, TextDefinitionArgs>();

				// Each source is split into a list of lines, and GetCodeFromSource turns the
				// tokenizer's 1-based positions into indexes into these lists.
				var baseSourceList = SourceMergeHelper.GetLinesList(basePart.Source);
				var leftSourceList = SourceMergeHelper.GetLinesList(leftPart.Source);
				var rightSourceList = SourceMergeHelper.GetLinesList(rightPart.Source);

				// Points the handler targets at the base collections before base is tokenized, and
				// the same step repeats for left and right. Without it, definitions of two
				// versions would land in one collection.
				EventSource = baseSourceList;
				EventDefinitions = eventDefinitionsBase;
				SubroutineEventDefinitions = subEventDefinitionsBase;
				Comments = commentsBase;
				EndEventsLines = endEventsLinesBase;
				iparserEngine.Tokenize(tokenizerBasePart, false, basePart.GetParserInfo(), basePart.Source);

				EventSource = leftSourceList;
				EventDefinitions = eventDefinitionsLeft;
				SubroutineEventDefinitions = subEventDefinitionsLeft;
				EndEventsLines = endEventsLinesLeft;
				Comments = commentsLeft;
				iparserEngine.Tokenize(tokenizerLeftPart, false, leftPart.GetParserInfo(), leftPart.Source);

				EventSource = rightSourceList;
				EventDefinitions = eventDefinitionsRight;
				SubroutineEventDefinitions = subEventDefinitionsRight;
				Comments = commentsRight;
				EndEventsLines = endEventsLinesRight;
				iparserEngine.Tokenize(tokenizerRightPart, false, rightPart.GetParserInfo(), rightPart.Source);

				// Subroutine events start with empty code, which is filled in below once all start
				// lines are known. Assigning by indexer means a second definition starting on the
				// same line replaces the entry instead of throwing.
				MultiDictionary<string, SubEvent> topLevelSubEventsBase = new MultiDictionary<string, SubEvent>();
				foreach (SubEvent subEvent in subEventDefinitionsBase.Select(sub => new SubEvent(sub.Key, sub.Value.Position.Line, sub.Value.Position.Char, Enumerable.Empty<string>().ToList(), sub.Value.Environment, sub.Value.Comment)))
					topLevelSubEventsBase.Add(subEvent.Name, subEvent);
				foreach (KeyValuePair<string, SubEvent> item in topLevelSubEventsBase)
					eventsLinesBase[item.Value.LineNumber] = new TextPosition(item.Value.LineNumber, item.Value.CharPosition);
				MultiDictionary<string, SubEvent> topLevelSubEventsLeft = new MultiDictionary<string, SubEvent>();
				foreach (SubEvent subEvent in subEventDefinitionsLeft.Select(sub => new SubEvent(sub.Key, sub.Value.Position.Line, sub.Value.Position.Char, Enumerable.Empty<string>().ToList(), sub.Value.Environment, sub.Value.Comment)))
					topLevelSubEventsLeft.Add(subEvent.Name, subEvent);
				foreach (KeyValuePair<string, SubEvent> item in topLevelSubEventsLeft)
					eventsLinesLeft[item.Value.LineNumber] = new TextPosition(item.Value.LineNumber, item.Value.CharPosition);
				MultiDictionary<string, SubEvent> topLevelSubEventsRight = new MultiDictionary<string, SubEvent>();
				foreach (SubEvent subEvent in subEventDefinitionsRight.Select(sub => new SubEvent(sub.Key, sub.Value.Position.Line, sub.Value.Position.Char, Enumerable.Empty<string>().ToList(), sub.Value.Environment, sub.Value.Comment)))
					topLevelSubEventsRight.Add(subEvent.Name, subEvent);
				foreach (KeyValuePair<string, SubEvent> item in topLevelSubEventsRight)
					eventsLinesRight[item.Value.LineNumber] = new TextPosition(item.Value.LineNumber, item.Value.CharPosition);

				// Ordinary events are built the same way, and their starts go into the same line
				// lists as the subroutine events.
				MultiDictionary<string, Event> baseEvents = new MultiDictionary<string, Event>();
				foreach (var evDefinition in eventDefinitionsBase)
				{
					baseEvents.Add(evDefinition.Key, new Event(evDefinition.Key, evDefinition.Value.Position.Line, evDefinition.Value.Position.Char, Enumerable.Empty<string>().ToList(), evDefinition.Value.Environment, evDefinition.Value.Comments));
					eventsLinesBase[evDefinition.Value.Position.Line] = new TextPosition(evDefinition.Value.Position.Line, evDefinition.Value.Position.Char);
				}
				MultiDictionary<string, Event> leftEvents = new MultiDictionary<string, Event>();
				foreach (var evDefinition in eventDefinitionsLeft)
				{
					leftEvents.Add(evDefinition.Key, new Event(evDefinition.Key, evDefinition.Value.Position.Line, evDefinition.Value.Position.Char, Enumerable.Empty<string>().ToList(), evDefinition.Value.Environment, evDefinition.Value.Comments));
					eventsLinesLeft[evDefinition.Value.Position.Line] = new TextPosition(evDefinition.Value.Position.Line, evDefinition.Value.Position.Char);
				}
				MultiDictionary<string, Event> rightEvents = new MultiDictionary<string, Event>();
				foreach (var evDefinition in eventDefinitionsRight)
				{
					rightEvents.Add(evDefinition.Key, new Event(evDefinition.Key, evDefinition.Value.Position.Line, evDefinition.Value.Position.Char, Enumerable.Empty<string>().ToList(), evDefinition.Value.Environment, evDefinition.Value.Comments));
					eventsLinesRight[evDefinition.Value.Position.Line] = new TextPosition(evDefinition.Value.Position.Line, evDefinition.Value.Position.Char);
				}

				// Code is sliced only after every definition of a version exists. Each slice runs
				// from the event's start to the nearest end-event position after it in that
				// version's source.
				foreach (var ev in baseEvents)
					ev.Value.Code = GetCodeFromSource(baseSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesBase, endEventsLinesBase);

				foreach (var ev in leftEvents)
					ev.Value.Code = GetCodeFromSource(leftSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesLeft, endEventsLinesLeft);

				foreach (var ev in rightEvents)
					ev.Value.Code = GetCodeFromSource(rightSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesRight, endEventsLinesRight);

				foreach (var ev in topLevelSubEventsBase)
					ev.Value.Code = GetCodeFromSource(baseSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesBase, endEventsLinesBase);

				foreach (var ev in topLevelSubEventsLeft)
					ev.Value.Code = GetCodeFromSource(leftSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesLeft, endEventsLinesLeft);

				foreach (var ev in topLevelSubEventsRight)
					ev.Value.Code = GetCodeFromSource(rightSourceList, ev.Value.LineNumber, ev.Value.CharPosition, eventsLinesRight, endEventsLinesRight);


				// Subroutine events are merged first. OrderBy below is stable, so among items with
				// equal line numbers the subroutine events stay ahead.
				List<Event> resultSource = new List<Event>();
				// Every name seen in any version is merged, so events added or deleted on only one
				// side are included.
				foreach (string eventName in topLevelSubEventsBase.Keys.Union(topLevelSubEventsLeft.Keys).Union(topLevelSubEventsRight.Keys))
					foreach (var mergeItem in GetMergableEventTriplets(topLevelSubEventsBase, topLevelSubEventsLeft, topLevelSubEventsRight, eventName))
						MergeItem(mergeItem, resultSource);
				foreach (string eventName in baseEvents.Keys.Union(leftEvents.Keys).Union(rightEvents.Keys))
					foreach (var mergeItem in GetMergableEventTriplets(baseEvents, leftEvents, rightEvents, eventName))
						MergeItem(mergeItem, resultSource);

				StringBuilder builder = new StringBuilder();
				// newLine is empty for the first event and a line feed afterwards. An event
				// without a leading comment is therefore separated from the previous one, and the
				// output does not start with a break.
				string newLine = string.Empty;
				foreach (var ev in resultSource.OrderBy(item => item.LineNumber))
				{
					if (string.IsNullOrEmpty(ev.CommentsBeforeEvent))
						builder.Append(newLine);
					else
						builder.Append(ev.CommentsBeforeEvent);
					// An environment prefix line is written only when the event is not for all
					// environments, which serialize to an empty string.
					var serializedEnviroment = SerializeEnvironments(ev.Environments);
					if (serializedEnviroment != string.Empty)
						builder.AppendLine(serializedEnviroment);
					builder.Append(SourceMergeHelper.GetSource(ev.Code));
					newLine = "\n";
				}

				// Comments attached to no event are merged three ways and appended after the last
				// event.
				builder.Append(GetCommentBeforeEvent(tokenizerBasePart.OrphanComment, tokenizerLeftPart.OrphanComment, tokenizerRightPart.OrphanComment));
				targetPart.Source = builder.ToString();
			}
			catch
			{
				// The observer decides the conflict, and ev.Result is copied only when the
				// observer reports the part as not conflicted.
				PartConflictFoundEventArgs ev = new PartConflictFoundEventArgs(basePart, leftPart, rightPart);
				observer.OnPartConflictFound(this, ev);
				if (!observer.Conflicted)
					MergeService.CopyKBObjectPart(ev.Result, targetPart, observer);
			}
		}

		/// <summary>
		/// Turns a flags value into bracketed member names, one for each enum member other than
		/// None whose bits are all set in environments, in enum value order. AllEnvironments yields
		/// an empty string. For example, a value made of two single-flag members yields both names,
		/// each in brackets, with no separator.
		/// </summary>
		private string SerializeEnvironments(ParserEnvironments environments)
		{
			string result = string.Empty;
			if (environments != ParserEnvironments.AllEnvironments)
				foreach (ParserEnvironments item in Enum.GetValues(typeof(ParserEnvironments)))
				{
					if (item != ParserEnvironments.None && ((item & environments) == item))
					{
						result += "[" + Enum.GetName(typeof(ParserEnvironments), item) + "]";
					}
				}


			return result;
		}

		/// <summary>
		/// One pairing of same-named definitions from base, left and right, where a null slot means
		/// that version has no matching definition. ResultEnvironment is the environment the merged
		/// event is written with.
		/// </summary>
		class ToMergeTriplets
		{
			public ToMergeTriplets(Event baseEvent, Event leftEvent, Event rightEvent)
			{
				BaseEvent = baseEvent;
				LeftEvent = leftEvent;
				RightEvent = rightEvent;
			}
			public Event BaseEvent { get; private set; }
			public Event LeftEvent { get; private set; }
			public Event RightEvent { get; private set; }
			public ParserEnvironments ResultEnvironment { get; set; }
		}

		/// <summary>
		/// Decides the outcome of one triplet and appends at most one event. With all three
		/// present, the code is merged three ways. With base and one side, the other side deleted
		/// it, so it is dropped unless the remaining side changed its code, in which case that
		/// version is kept. With no base, a one-sided addition is kept as is, and an addition on
		/// both sides is merged against an empty base. With only base present, nothing is added.
		/// </summary>
		private void MergeItem(ToMergeTriplets mergeItem, List<Event> resultSource)
		{
			// The leading comment is merged separately, and a missing side contributes an empty
			// comment.
			var commentsBeforeEvent = GetCommentBeforeEvent(mergeItem.BaseEvent != null ? mergeItem.BaseEvent.CommentsBeforeEvent : string.Empty,
															mergeItem.LeftEvent != null ? mergeItem.LeftEvent.CommentsBeforeEvent : string.Empty,
															mergeItem.RightEvent != null ? mergeItem.RightEvent.CommentsBeforeEvent : string.Empty);

			if (mergeItem.LeftEvent != null && mergeItem.RightEvent != null && mergeItem.BaseEvent != null)
			{
				// A null merge result means the changes overlap. The exception is caught in
				// MergeParts and becomes a part conflict.
				List<string> newEvent = SourceMergeHelper.MergeStringLists(mergeItem.BaseEvent.Code, mergeItem.LeftEvent.Code, mergeItem.RightEvent.Code, true);
				if (newEvent != null)
					resultSource.Add(new SubEvent(mergeItem.BaseEvent.Name,
										   mergeItem.BaseEvent.LineNumber,
										   mergeItem.BaseEvent.CharPosition,
										   newEvent,
										   mergeItem.ResultEnvironment,
										   commentsBeforeEvent));
				else
					throw new GxException();
			}
			// Exactly one of left and right exists here; with no base this block does nothing and
			// the cases below handle it.
			if (mergeItem.LeftEvent == null && mergeItem.RightEvent != null || mergeItem.LeftEvent != null && mergeItem.RightEvent == null)
			{
				if (mergeItem.BaseEvent != null)
				{
					var eventChanged = mergeItem.LeftEvent ?? mergeItem.RightEvent;
					// The comparison is on joined source text, so the event outlives the deletion
					// on the other side only if the remaining side really changed the code.
					if (!SourceMergeHelper.GetSource(mergeItem.BaseEvent.Code).Equals(SourceMergeHelper.GetSource(eventChanged.Code)))
						resultSource.Add(new SubEvent(mergeItem.BaseEvent.Name,
											   mergeItem.BaseEvent.LineNumber,
											   mergeItem.BaseEvent.CharPosition,
											   eventChanged.Code,
											   mergeItem.ResultEnvironment,
											   commentsBeforeEvent));
				}
			}
			if (mergeItem.BaseEvent == null && mergeItem.LeftEvent != null && mergeItem.RightEvent == null)
				resultSource.Add(mergeItem.LeftEvent);

			if (mergeItem.BaseEvent == null && mergeItem.LeftEvent == null && mergeItem.RightEvent != null)
				resultSource.Add(mergeItem.RightEvent);

			// Both sides added the same name with the same environment. The result takes the right
			// event's name and position.
			if (mergeItem.BaseEvent == null & mergeItem.LeftEvent != null && mergeItem.RightEvent != null)
			{
				List<string> newEvent = SourceMergeHelper.MergeStringLists(Enumerable.Empty<string>().ToList(), mergeItem.LeftEvent.Code, mergeItem.RightEvent.Code, true);
				if (newEvent != null)
					resultSource.Add(new SubEvent(mergeItem.RightEvent.Name, mergeItem.RightEvent.LineNumber, mergeItem.RightEvent.CharPosition, newEvent, mergeItem.ResultEnvironment,
										   commentsBeforeEvent));
				else
					throw new GxException();
			}
		}

		/// <summary>
		/// Merges three comment texts line by line and returns the result when the merge succeeds,
		/// treating null as empty. On a failed merge nothing is thrown. With an empty base, the
		/// right comment wins over the left. With a non-empty base, the right comment wins only
		/// when both sides have one, and otherwise the result is empty. For example, base A, left B
		/// and right C that fail to merge give C.
		/// </summary>
		private string GetCommentBeforeEvent(string baseEventComment, string leftEventComment, string rightEventComment)
		{
			var mergedComment = SourceMergeHelper.MergeStringLists(SourceMergeHelper.GetLinesList(baseEventComment ?? string.Empty), SourceMergeHelper.GetLinesList(leftEventComment ?? string.Empty), SourceMergeHelper.GetLinesList(rightEventComment ?? string.Empty));
			if (mergedComment != null)
				return SourceMergeHelper.GetSource(mergedComment);
			if (string.IsNullOrEmpty(baseEventComment))
			{
				if (!string.IsNullOrEmpty(rightEventComment))
					return rightEventComment;
				if (!string.IsNullOrEmpty(leftEventComment))
					return leftEventComment;
			}
			else
				if (!string.IsNullOrEmpty(rightEventComment) && !string.IsNullOrEmpty(leftEventComment))
					return rightEventComment;
			return string.Empty;
		}
		/// <summary>
		/// Casts subroutine events to Event and copies them into fresh lists, one per version,
		/// empty where the name is absent. The matching passes can then remove from the lists
		/// without touching the dictionaries.
		/// </summary>
		private IEnumerable<ToMergeTriplets> GetMergableEventTriplets(MultiDictionary<string, SubEvent> baseEvents, MultiDictionary<string, SubEvent> leftEvents, MultiDictionary<string, SubEvent> rightEvents, string eventName)
		{
			return GetMergableEventTriplets(baseEvents.ContainsKey(eventName) ? baseEvents[eventName].Cast<Event>().ToList() : Enumerable.Empty<Event>().ToList(),
			             leftEvents.ContainsKey(eventName) ? leftEvents[eventName].Cast<Event>().ToList() : Enumerable.Empty<Event>().ToList(),
			             rightEvents.ContainsKey(eventName) ? rightEvents[eventName].Cast<Event>().ToList() : Enumerable.Empty<Event>().ToList());
		}
		/// <summary>
		/// Same as the SubEvent overload for ordinary events; ToList gives lists the matching
		/// passes can remove from.
		/// </summary>
		private IEnumerable<ToMergeTriplets> GetMergableEventTriplets(MultiDictionary<string, Event> baseEvents, MultiDictionary<string, Event> leftEvents, MultiDictionary<string, Event> rightEvents, string eventName)
		{
			return GetMergableEventTriplets(baseEvents.ContainsKey(eventName) ? baseEvents[eventName].ToList() : Enumerable.Empty<Event>().ToList(),
			             leftEvents.ContainsKey(eventName) ? leftEvents[eventName].ToList() : Enumerable.Empty<Event>().ToList(),
			             rightEvents.ContainsKey(eventName) ? rightEvents[eventName].ToList() : Enumerable.Empty<Event>().ToList());
		}

		/// <summary>
		/// Pairs one name's definitions across versions in five passes and removes each definition
		/// from its list once used, so none is paired twice. Each loop scans a ToList copy because
		/// it removes from the list it reads. As an iterator, the pairing runs lazily while
		/// MergeParts consumes each triplet.
		/// </summary>
		private IEnumerable<ToMergeTriplets> GetMergableEventTriplets(List<Event> baseEvents, List<Event> leftEvents, List<Event> rightEvents)
		{
			// First pass: a base definition with no same-environment definition in left or right
			// is yielded alone, so MergeItem adds nothing for it.
			foreach (var baseEvent in baseEvents.ToList())
			{
				var leftEvent = leftEvents.FirstOrDefault(ev => ev.Environments == baseEvent.Environments);
				var rightEvent = rightEvents.FirstOrDefault(ev => ev.Environments == baseEvent.Environments);
				if (leftEvent == null && rightEvent == null)
				{
					leftEvents.Remove(leftEvent);
					rightEvents.Remove(rightEvent);
					baseEvents.Remove(baseEvent);
					yield return new ToMergeTriplets(baseEvent, leftEvent, rightEvent)
					{
						ResultEnvironment = baseEvent.Environments
					};
				}
			}
			// Second pass: left and right definitions with the same environment and no base of
			// that environment are paired as a two-sided addition.
			foreach (var leftEvent in leftEvents.ToList())
			{
				var baseEvent = baseEvents.FirstOrDefault(ev => ev.Environments == leftEvent.Environments);
				var rightEvent = rightEvents.FirstOrDefault(ev => ev.Environments == leftEvent.Environments);
				if (baseEvent == null && rightEvent != null)
				{
					leftEvents.Remove(leftEvent);
					rightEvents.Remove(rightEvent);
					yield return new ToMergeTriplets(baseEvent, leftEvent, rightEvent)
					{
						ResultEnvironment = leftEvent.Environments
					};
				}
			}
			// Third pass: each remaining base definition is paired on each side with a
			// same-environment definition, or failing that with that side's closest by shared
			// environment bits. The result environment is the base one, replaced by a closest
			// match's environment when one was used, and the right side's replacement is applied
			// last.
			foreach (var baseEvent in baseEvents.ToList())
			{
				var leftEvent = leftEvents.FirstOrDefault(ev => ev.Environments == baseEvent.Environments && ev.Environments == baseEvent.Environments);
				var rightEvent = rightEvents.FirstOrDefault(ev => ev.Environments == baseEvent.Environments && ev.Environments == baseEvent.Environments);
				var resultEnviroments = baseEvent.Environments;

				if (leftEvent == null)
				{

					leftEvent = GetCloserEventDefinition(leftEvents, baseEvent.Environments);
					if (leftEvent != null)
						resultEnviroments = leftEvent.Environments;
				}
				if (rightEvent == null)
				{
					rightEvent = GetCloserEventDefinition(rightEvents, baseEvent.Environments);
					if (rightEvent != null)
						resultEnviroments = rightEvent.Environments;
				}
				if (leftEvent != null)
					leftEvents.Remove(leftEvent);
				if (rightEvent != null)
					rightEvents.Remove(rightEvent);
				baseEvents.Remove(baseEvent);
				yield return new ToMergeTriplets(baseEvent, leftEvent, rightEvent)
				{
					ResultEnvironment = resultEnviroments
				};
			}
			// Leftover left definitions go in the third slot. MergeItem adds a lone definition
			// with no base unchanged, whichever side slot holds it.
			foreach (var leftEvent in leftEvents.ToList())
			{
				leftEvents.Remove(leftEvent);
				yield return new ToMergeTriplets(null, null, leftEvent)
				{
					ResultEnvironment = leftEvent.Environments
				};
			}
			// Leftover right definitions are likewise added unchanged.
			foreach (var rightEvent in rightEvents.ToList())
			{
				rightEvents.Remove(rightEvent);
				yield return new ToMergeTriplets(null, null, rightEvent)
				{
					ResultEnvironment = rightEvent.Environments
				};
			}
		}

		/// <summary>
		/// Returns the event whose environment shares the most set bits with environment, counting
		/// the intersection's bits one at a time. maxMatch starts at -1, so a non-empty list always
		/// yields an event even with no shared bits, and null comes back only for an empty list.
		/// Ties keep the earliest. Against 0b0110, an event with 0b0010 scores 1 and one with
		/// 0b0111 scores 2, so the second wins.
		/// </summary>
		private Event GetCloserEventDefinition(List<Event> events, ParserEnvironments environment)
		{
			Event closerEvent = null;
			int maxMatch = -1;
			foreach (var ev in events)
			{
				int targetEnviroment = (int)(ev.Environments & environment);
				int matchedCount = 0;
				while (targetEnviroment != 0)
				{
					matchedCount = matchedCount + (targetEnviroment & 1);
					targetEnviroment = targetEnviroment >> 1;
				}
				if (matchedCount > maxMatch)
				{
					closerEvent = ev;
					maxMatch = matchedCount;
				}
			}
			return closerEvent;
		}

		/// <summary>
		/// Cuts one event's code out of source, starting at the 1-based line and charPosition. The
		/// code ends at the first end-event position after that start, or runs to the last line
		/// when there is none.
		/// </summary>
		private List<string> GetCodeFromSource(List<string> source, int line, int charPosition, SortedList<int, TextPosition> lines, SortedList<int, TextPosition> endEventLines)
		{
			// endEventLines is sorted by line, so the first entry on the start line past the start
			// column, or on a later line, is the nearest end. When there is none, FirstOrDefault
			// yields a default pair whose Value is null.
			var nextEventLine = endEventLines.Where(endLine => endLine.Value.Line == line && endLine.Value.Char > charPosition || endLine.Value.Line > line).FirstOrDefault().Value;
			List<string> code = new List<string>();
			if (nextEventLine != null)
			{
				int code_lenght = (nextEventLine.Line - line) + 1;
				code = source.GetRange(line - 1, code_lenght);
				// Searches the last line for a space from the end position onward. With none, the
				// kept length is Char + (Length - Char), the whole line. Otherwise the line is cut
				// to Char + removeCharsAfterNextEvent characters.
				int index = code[code_lenght - 1].Substring(nextEventLine.Char, code[code_lenght - 1].Length - nextEventLine.Char).IndexOf(' ');
				int removeCharsAfterNextEvent;
				if (index == -1)
					removeCharsAfterNextEvent = code[code_lenght - 1].Length - nextEventLine.Char;
				else
					removeCharsAfterNextEvent = nextEventLine.Char + index;
				code[code_lenght - 1] = code[code_lenght - 1].Substring(0, nextEventLine.Char + removeCharsAfterNextEvent);
			}
			else
				code = source.GetRange(line - 1, source.Count - line + 1);
			// The start trim runs after the end cut because, when start and end share a line, the
			// end position indexes the untrimmed line. charPosition is 1-based, so 1 keeps the
			// whole first line.
			code[0] = code[0].Substring(charPosition - 1, code[0].Length - charPosition + 1);
			return code;
		}

		/// <summary>
		/// Three-way choice of an environment value. If one side equals base, the other side's
		/// value is taken, and if both sides agree, theirs is taken. With base A, left A and right
		/// B the result is B, and it is null when all three differ.
		/// </summary>
		private ParserEnvironments? MergeEnvironments(ParserEnvironments baseEnvironment, ParserEnvironments leftEnvironments, ParserEnvironments rightEnvironments)
		{
			if (baseEnvironment == leftEnvironments)
				return rightEnvironments;
			if (baseEnvironment == rightEnvironments)
				return leftEnvironments;
			if (leftEnvironments == rightEnvironments)
				return leftEnvironments;

			return null;
		}

		private string GetEventCode(string source, int eventLineStart, int nextEventStart)
		{
			return string.Empty;
		}

		/// <summary>
		/// Builds the lookup key for subroutine event names: outer double quotes become single
		/// quotes and the result is lowercased, so quoting and case differences share one key. The
		/// name must be non-empty, and a leading double quote drops the last character unchecked.
		/// </summary>
		private string GetEventNameKey(string name)
		{
			if (name[0] == '"')
				name = string.Format("'{0}'", name.Substring(1, name.Length - 2));
			return name.ToLower();
		}

		/// <summary>
		/// One event definition from one version: its name, 1-based start position, code lines,
		/// environment flags and the comment text before it. Code starts empty and is filled once
		/// all definitions are known.
		/// </summary>
		internal class Event
		{

			private string m_Name;
			private List<string> m_Code;
			private int m_CharPosition;
			private int m_Line;
			private ParserEnvironments m_Environment;
			private string m_Comment;
			internal Event(string name, int line, int charPosition, List<string> code, ParserEnvironments environment, string comment)
			{
				m_Name = name;
				m_Line = line;
				m_CharPosition = charPosition;
				m_Code = code;
				m_Environment = environment;
				m_Comment = comment;
			}
			internal string Name
			{
				get { return m_Name; }
			}
			internal int LineNumber
			{
				get { return m_Line; }
			}
			internal int CharPosition
			{
				get { return m_CharPosition; }
			}
			internal List<string> Code
			{
				get { return m_Code; }
				set { m_Code = value; }
			}
			internal ParserEnvironments Environments
			{
				get { return m_Environment; }
				set { m_Environment = value; }
			}
			internal string CommentsBeforeEvent
			{
				get { return m_Comment; }
				set { m_Comment = value; }
			}
		}
		/// <summary>
		/// Marks a subroutine event and adds nothing to Event; MergeItem also builds its merged
		/// results as this type.
		/// </summary>
		internal class SubEvent : Event
		{
			internal SubEvent(string name, int line, int charPosition, List<string> code, ParserEnvironments environment, string comment)
				: base(name, line, charPosition, code, environment, comment)
			{
			}
		}

		class EventChange
		{

		}

		/// <summary>
		/// Lines of the version being tokenized, repointed by MergeParts before each Tokenize call.
		/// </summary>
		private List<string> EventSource
		{
			get;
			set;
		}

		/// <summary>
		/// MultiDictionary keeps every definition under a name, so a name defined more than once
		/// keeps each definition for the environment matching.
		/// </summary>
		private void tokenizer_EventDefinitionFound(object sender, EventsMergeDefinitionArgs e)
		{
			EventDefinitions.Add(e.Name, e);
		}

		private MultiDictionary<string, EventsMergeDefinitionArgs> EventDefinitions
		{
			get;
			set;
		}

		private void tokenizer_SubroutineEventDefinitionFound(object sender, SubEventsMergeDefinitionArgs e)
		{
			// Subroutine names are normalized so that the three versions key the same name alike.
			SubroutineEventDefinitions.Add(GetEventNameKey(e.Name), e);
		}

		private SortedList<int, TextDefinitionArgs> Comments
		{
			get;
			set;
		}
		/// <summary>
		/// SortedList.Add throws on a duplicate key, so two comments reported on one line make the
		/// merge end in a part conflict.
		/// </summary>
		private void tokenizer_CommentFounded(object sender, TextDefinitionArgs e)
		{
			Comments.Add(e.Position.Line, e);
		}

		private SortedList<int, TextPosition> EndEventsLines
		{
			get;
			set;
		}

		private void tokenizer_EndEventFounded(object sender, TextDefinitionArgs e)
		{
			// The same duplicate-key rule applies: two event ends on one line throw and end in a
			// part conflict. Only the position is kept, which GetCodeFromSource uses as the end
			// bound.
			EndEventsLines.Add(e.Position.Line, e.Position);
		}

		private MultiDictionary<string, SubEventsMergeDefinitionArgs> SubroutineEventDefinitions
		{
			get;
			set;
		}
	}
}
