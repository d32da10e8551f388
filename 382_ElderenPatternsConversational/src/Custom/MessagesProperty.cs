/*
 * Wraps one message string in a settable property.
 */
using System;

namespace Elderen.Patterns.Conversational.Custom
{
	public class MessagesProperty
	{
		public MessagesProperty(String message)
		{
			this.Messages = message;
		}

		public String Messages{get;set;}
	}

}
