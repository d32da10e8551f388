/*
 * Exception type derived from GxException whose only constructor passes its message to the base.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.KnowledgeManager.Diagnostic
{
	internal class InterfaceObjectNonOverwritableException : GxException
	{
		public InterfaceObjectNonOverwritableException(string message) : base(message)
		{
		}
	}
}
