using System;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Error service.
	/// </summary>
	public interface IOutputTarget
	{
		/// <summary>
		/// Write the start of a new list or section.
		/// </summary>
		/// <param name="sectionName">Section name</param>
		void StartSection(string sectionName);

		/// <summary>
		/// Write the start of a new list or section.
		/// </summary>
		/// <param name="sectionId">Section id</param>
		/// <param name="sectionName">Section name</param>
		void StartSection(string sectionId, string sectionName);

		/// <summary>
		/// Write the start of a new list or section.
		/// </summary>
		/// <param name="sectionName">The section name</param>
		/// <param name="reuseSection">True if a section with the same name could be reused</param>
		void StartSection(string sectionName, bool reuseSection);

		/// <summary>
		/// Write the start of a new list or section.
		/// </summary>
		/// <param name="sectionId">Section id</param>
		/// <param name="sectionName">Section name</param>
		/// <param name="reuseSection">True if a section with the same name could be reused</param>
		void StartSection(string sectionId, string sectionName, bool reuseSection);

		/// <summary>
		/// Write the end of the section.
		/// </summary>
		/// <param name="sectionName">Section name</param>
		/// <param name="success">True if success, False otherwise</param>
		void EndSection(string sectionName, bool success);

		/// <summary>
		/// Write the end of the section.
		/// </summary>
		/// <param name="sectionId">Section id</param>
		/// <param name="sectionName">Section name</param>
		/// <param name="success">True if success, False otherwise</param>
		void EndSection(string sectionId, string sectionName, bool success);

		/// <summary>
		/// Clear.
		/// </summary>
		void Clear();

		/// <summary>
		/// Add a message.
		/// </summary>
		/// <param name="value">Text or error</param>
		void Add(OutputError value);

		/// <summary>
		/// Add some text.
		/// </summary>
		/// <param name="value">Some text</param>
		void AddText(String value);

		/// <summary>
		/// Add some information.
		/// </summary>
		/// <param name="value">Some information text</param>
		void AddLine(String value);

		/// <summary>
		/// Add a warning.
		/// </summary>
		/// <param name="value">Warning description</param>
		void AddWarningLine(String value);

		/// <summary>
		/// Add some error.
		/// </summary>
		/// <param name="value">Error message</param>
		void AddErrorLine(String value);

		/// <summary>
		/// Add some messages.
		/// </summary>
		/// <param name="output"></param>
		/// <param name="textOnly"></param>
		void AddAll(IOutputMessages output, bool textOnly);

		/// <summary>
		/// Show window.
		/// </summary>
		void Show();
	}
}
