/*
 * GxException subclass that only carries a message, handed to the base constructor.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.KnowledgeManager.Diagnostic
{
	class ObjectNonOverwritableException : GxException
	{
		public ObjectNonOverwritableException(string message) : base(message)
		{
		}
	}
}
