/*
 * Answers questions about reserved words in rule code: whether a name is a known rule event for a
 * given object class and part, and what a parameter prefix such as "in:" or "att:" denotes. Event
 * names live in a static dictionary that is filled on the first lookup. Prefix checks use the
 * lowercased text before the first colon.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Parser.Helpers
{
	public class ReservedWordManager
	{
		#region Public methods/properties

		#region Private properties

		static bool Initialized { get { return ms_Initialized; } set { ms_Initialized = value; } }
		static Dictionary<ObjectClassKey, List<string>> Events { get { return ms_EventsNames ?? (ms_EventsNames = new Dictionary<ObjectClassKey, List<string>>()); } }

		#endregion

		#region Class methods/properties

		/// <summary>
		/// The lookup is case-sensitive: for the transaction rules key, "AfterInsert" matches but
		/// "afterinsert" does not. Any other class and part pair has no list, so the result is
		/// false.
		/// </summary>
		public static bool IsValidRuleEvent(Guid objClass, Guid objPart, string name)
		{
			bool foundit = false;
			ReservedWordManager.Initialize();
			ObjectClassKey key = new ObjectClassKey(objClass, objPart);
			List<string> eventNames;
			ReservedWordManager.Events.TryGetValue(key, out eventNames);
			if (eventNames != null)
			{
				// The comparison runs in the loop's increment step, so foundit is set from entry i
				// before i advances, and the loop condition then stops the loop.
				for (int i = 0; !foundit && i < eventNames.Count; foundit = (string.Compare(name, eventNames[i], false) == 0), i++)
				{ }
			}
			return foundit;
		}

		/// <summary>
		/// A null or empty word is never valid, and "output" is accepted only in data provider
		/// source parts. When the context supplies a RuleParmValidPrefixes array, an accepted
		/// prefix must also appear in it, so that array can narrow the fixed set but never widen
		/// it.
		/// </summary>
		public static bool IsValidPrefix(ParserInfo data, string word)
		{
			if (string.IsNullOrEmpty(word))
			{
				return false;
			}

			string prefix = GetPrefixName(word);
			bool validPrefix = prefix == "att" || prefix == "dom" || prefix == "in" || prefix == "inout" || prefix == "out" ||
					prefix == "obj" || prefix == "type" ||prefix == "image" || prefix == "styleclass" || prefix == "themeclass" || prefix == "bpmn";

			if (data != null)
			{
				validPrefix = validPrefix || (data.PartType == PartType.DataProviderSource && prefix == "output");
				string[] validPrefixes = data.GetContextInfo<string[]>("RuleParmValidPrefixes");
				if (validPrefix && validPrefixes != null)
				{
					validPrefix = false;
					for (int i = 0; i < validPrefixes.Length && !validPrefix; i++)
					{
						validPrefix = (validPrefixes[i] == prefix);
					}
				}
			}
			return validPrefix;
		}

		public static bool IsInoutPrefix(string word)
		{
			if (string.IsNullOrEmpty(word))
			{
				return false;
			}
			string temp = GetPrefixName(word);
			return temp == "in" || temp == "inout" || temp == "out";
		}

		public static ExpressionType GetPrefixType(string word)
		{
			if (string.IsNullOrEmpty(word))
			{
				// Null, empty and unrecognised prefixes all return the zero ExpressionType value.
				return 0;
			}

			switch (GetPrefixName(word))
			{
				case "in":
				case "inout":
				case "out":
					return ExpressionType.MemberData;
				case "att":
					return ExpressionType.AttributeName;
				case "dom":
					return ExpressionType.Domain;
				case "obj":
					return ExpressionType.Object;
				case "output":
					return ExpressionType.DataProviderOutputId;
				case "type":
					return ExpressionType.Type;
				case "image":
					return ExpressionType.ObjectImage;
				case "styleclass":
					return ExpressionType.StyleClass;
				case "themeclass":
					return ExpressionType.ThemeClass;
				case "bpmn":
					return ExpressionType.Bpmn;
				default:
					return 0;
			}
		}

		#endregion

		#region Private methods/properties

		/// <summary>
		/// Registers event names only for the transaction class with the rules part. The flag
		/// prevents a second Add, which Dictionary.Add would reject with an exception for a
		/// repeated key.
		/// </summary>
		private static void Initialize()
		{
			if (!Initialized)
			{
				List<string> eventnames = new List<string>();
				eventnames.Add("AfterComplete");
				eventnames.Add("AfterDelete");
				eventnames.Add("AfterInsert");
				eventnames.Add("AfterLevel");
				eventnames.Add("AfterUpdate");
				eventnames.Add("AfterValidate");
				eventnames.Add("BeforeComplete");
				eventnames.Add("BeforeDelete");
				eventnames.Add("BeforeInsert");
				eventnames.Add("BeforeUpdate");
				eventnames.Add("BeforeValidate");
				ReservedWordManager.Events.Add(
					new ObjectClassKey(ObjClass.Transaction, PartType.Rules), eventnames);
				ReservedWordManager.Initialized = true;
			}
		}

		private static string GetPrefixName(string word)
		{
			// A colon at index 0 is not treated as a separator, so ":x" stays ":x", while
			// "InOut:&Amount" gives "inout".
			int sep = word.IndexOf(':');
			if (sep > 0)
			{
				return word.Substring(0, sep).ToLower();
			}
			return word.ToLower();
		}

		#endregion

		#region Class data

		static bool ms_Initialized = false;
		static Dictionary<ObjectClassKey, List<string>> ms_EventsNames = null;

		#endregion

		#endregion
	}
}
