/*
 * Exception subclass in the parser namespace that carries only a message.
 */
using System;
namespace Jalnora.TemplateEngine.yyParser
{
	public class yyException : Exception
	{
		public yyException(string message) : base(message)
		{
		}
	}
}
