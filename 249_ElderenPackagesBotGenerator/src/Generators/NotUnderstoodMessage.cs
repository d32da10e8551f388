/*
 * Carries the not-understood messages and language tag used to render the fallback intent. Id
 * returns a new Guid on every read and ignores assignments.
 */
using System.Collections.Generic;
using Elderen.Packages.BotGenerator.Wrappers;
using System;

namespace Elderen.Packages.BotGenerator.Generators
{
	internal class NotUnderstoodMessage : IBotComponent
	{
		public Guid Id {
			get {
				return Guid.NewGuid ();
			}
			set {
			}
		}

		public string LanguageTag { get; set; }
		public List<string> Messages = new List<string>();

		public NotUnderstoodMessage(List<string> messages, string languageTag)
		{
			Messages = messages;
			LanguageTag = languageTag;
		}
	}
}
