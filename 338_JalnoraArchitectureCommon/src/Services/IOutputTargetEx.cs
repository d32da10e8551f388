using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Output target place holder.
	/// </summary>
	public interface IOutputTargetEx : IOutputTarget
	{
		/// <summary>
		/// Add a new message.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="value">Error message</param>
		void Add(string sectionName, OutputError value);

		/// <summary>
		/// Add some text.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="value">Some text</param>
		void AddText(string sectionName, string value);

		/// <summary>
		/// Add some information.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="value">Some information text</param>
		void AddLine(string sectionName, string value);

		/// <summary>
		/// Add a warning.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="value">Warning description</param>
		void AddWarningLine(string sectionName, string value);

		/// <summary>
		/// Add some error.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="value">Error message</param>
		void AddErrorLine(string sectionName, string value);

		/// <summary>
		/// Add some messages.
		/// </summary>
		/// <param name="sectionName">The section to add the error.</param>
		/// <param name="output">Error output</param>
		/// <param name="textOnly">Text only</param>
		void AddAll(string sectionName, IOutputMessages output, bool textOnly);
	}
}
