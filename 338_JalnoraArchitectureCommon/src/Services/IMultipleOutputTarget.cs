using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Implement this interface if the service has multiple output targets.
	/// </summary>
	public interface IMultipleOutputTarget
	{
		/// <summary>
		/// Adds a output target.
		/// </summary>
		/// <param name="outputId">The output id.</param>
		/// <returns>True if the output is supported.</returns>
		bool AddOutput(string outputId);

		/// <summary>
		/// Returns the specific output instance.
		/// </summary>
		/// <param name="outputId">The output id.</param>
		IOutputTarget GetOutput(string outputId);

		void SelectOutput(string outputId);

		void UnselectOutput(string outputId);

		/// <summary>
		/// Available outputs.
		/// </summary>
		IEnumerable<string> OutputIds { get; }

		/// <summary>
		/// Notifies that a new output was added.
		/// </summary>
		event EventHandler<OutputTargetEventArgs> OutputAdded;
	}
}
