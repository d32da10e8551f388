using System;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Output service.
	/// </summary>
	public interface IOutputService : IOutputTargetPlus
	{
		/// <summary>
		/// Add a listener.
		/// </summary>
		/// <param name="target">An output target.</param>
		void AddListener(IOutputTarget target);

		/// <summary>
		/// Adds a listener bound to the output with the given id.
		/// </summary>
		void AddListener(string outputId, IOutputTarget target);

		/// <summary>
		/// Add a multiple output listener.
		/// </summary>
		/// <param name="target">An multiple output target.</param>
		void AddListener(IMultipleOutputTarget target);

		/// <summary>
		/// Remove a listener.
		/// </summary>
		/// <param name="target">An output target.</param>
		void RemoveListener(IOutputTarget target);

		/// <summary>
		/// Remove a multiple output listener.
		/// </summary>
		/// <param name="target">An multiple output target to remove.</param>
		void RemoveListener(IMultipleOutputTarget target);

		/// <summary>
		/// Select an output.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		void SelectOutput(string outputId);

		/// <summary>
		/// Unselect an output.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		void UnselectOutput(string outputId);

		/// <summary>
		/// Returns the selected output. Null if no output is selected.
		/// </summary>
		string SelectedOutput { get; }

		/// <summary>
		/// Write the start of a new list or section.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="sectionId">Section id</param>
		/// <param name="sectionName">Section name</param>
		void StartSection(string outputId, string sectionId, string sectionName);

		/// <summary>
		/// Write the end of the section.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="sectionId">Section id</param>
		/// <param name="sectionName">Section name</param>
		/// <param name="success">True if success, False otherwise</param>
		void EndSection(string outputId, string sectionId, string sectionName, bool success);

		/// <summary>
		/// Add a new message.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="message">Text or error</param>
		void Add(string outputId, OutputError message);

		/// <summary>
		/// Add some text.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="value">Some text</param>
		void AddText(string outputId, String value);

		/// <summary>
		/// Add some information.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="value">Some information text</param>
		void AddLine(string outputId, String value);

		/// <summary>
		/// Add a warning.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="value">Warning description</param>
		void AddWarningLine(string outputId, String value);

		/// <summary>
		/// Add a error line.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		/// <param name="value">Error message</param>
		void AddErrorLine(string outputId, String value);

		/// <summary>
		/// Adds an error line built from the exception to the output with the given id.
		/// </summary>
		void AddErrorLine(string outputId, Exception ex);

		/// <summary>
		/// Clear.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		void Clear(string outputId);

		/// <summary>
		/// Show window.
		/// </summary>
		/// <param name="outputId">The target output id.</param>
		void Show(string outputId);
	}
}
