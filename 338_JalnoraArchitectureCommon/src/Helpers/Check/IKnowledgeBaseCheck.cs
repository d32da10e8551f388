using System;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	/// <summary>
	/// A check that can be run over a Knowledge Base.
	/// </summary>
	public interface IKnowledgeBaseCheck
	{
		/// <summary>
		/// Name of the check.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Runs the check over the specified Knowledge Base.
		/// </summary>
		/// <param name="kb">The Knowledge Base to check.</param>
		/// <param name="options">Options for the check operation.</param>
		/// <param name="output">Output where issues are reported.</param>
		void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output);
	}

	/// <summary>
	/// Options for a Knowledge Base check operation.
	/// </summary>
	[Flags]
	public enum KBCheckOptions
	{
		/// <summary>
		/// No options specified.
		/// </summary>
		Default = 0,

		/// <summary>
		/// Fix issues.
		/// </summary>
		FixIssues = 1
	}
}
