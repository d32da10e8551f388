/*
 * Adapts the IOutputService contract to the system console. Members that take an output id,
 * listener management and output selection do nothing, so only the members without an id write
 * anything. Plain lines go straight to Console. Warnings, errors and section banners pass through
 * AddLineWithColor, which tints the text and then restores the colour saved when the writer was
 * built. Section ids and the reuse flag are dropped, and only the section name reaches the banner.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;

namespace SetupUtility.Common
{
	public class ConsoleWriter : IOutputService
	{
		/// <summary>
		/// These templates are filled by string.Format with the section name, so
		/// StartSection("HttpGet") prints "=== Section HttpGet started ===".
		/// </summary>
		private const string SECTION_START = "=== Section {0} started ===";
		private const string SECTION_OK_END = "=== Section {0} ended successfully ===";
		private const string SECTION_ERROR_END = "=== Section {0} ended with errors ===";

		public string DefaultOutputId {get {return "";} }

		public void AddListener(IOutputTarget target) { }

		public void AddListener(string outputId, IOutputTarget target) { }

		public void AddListener(IMultipleOutputTarget target) { }

		public void RemoveListener(IOutputTarget target){}

		public void RemoveListener(IMultipleOutputTarget target) { }

		public void SelectOutput(string outputId){}

		public void UnselectOutput(string outputId){}

		public string SelectedOutput	
		{
			get { return null; }
			set { }
		}

		public void StartSection(string outputId, string sectionId, string sectionName) { }

		public void EndSection(string outputId, string sectionId, string sectionName, bool success) { }

		public void Add(string outputId, OutputError message) { }

		public void AddText(string outputId, string value) { }

		public void AddLine(string outputId, string value) { }

		public void AddWarningLine(string outputId, string value) { }

		public void AddErrorLine(string outputId, string value) { }

		public void AddErrorLine(string outputId, Exception ex) { }

		public void Clear(string outputId) { }

		public void Show(string outputId) { }

		/// <summary>
		/// Writes the message and then the stack trace as two separate red error lines. An
		/// exception that was never thrown has a null stack trace, which yields a bare "error: "
		/// line.
		/// </summary>
		public void AddErrorLine(Exception ex)
		{
			AddErrorLine(ex.Message);
			AddErrorLine(ex.StackTrace);
		}

		public List<IOutputTarget> GetListeners(string id) { return null; }

		public void StartSection(string sectionName)
		{
			AddLineWithColor(string.Format(SECTION_START, sectionName), ConsoleColor.DarkGreen);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionName);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName);
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			StartSection(sectionName);
		}

		public void EndSection(string sectionName, bool success)
		{
			// The success flag only chooses the template; both endings print in dark green.
			AddLineWithColor(string.Format(success ? SECTION_OK_END : SECTION_ERROR_END, sectionName), ConsoleColor.DarkGreen);
		}
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			EndSection(sectionName, success);
		}

		public void Clear() { }

		public void Add(OutputError value) { Console.WriteLine(value.Text); }

		public void AddText(string value) { Console.Write(value); }

		public void AddLine(string value) { Console.WriteLine(value); }

		public void AddWarningLine(string value) { AddLineWithColor("warning: " + value, ConsoleColor.DarkYellow); }

		public void AddErrorLine(string value) { AddLineWithColor("error: " + value, ConsoleColor.Red); }

		/// <summary>
		/// Console colour is shared by the whole process, so it is reset right after this one line
		/// to keep later plain writes uncoloured.
		/// </summary>
		private void AddLineWithColor(string value, ConsoleColor textColor)
		{
			Console.ForegroundColor = textColor;
			AddLine(value);
			Console.ForegroundColor = DefaultForegroundColor;
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			// Error and Warning messages get their prefixed coloured lines; every other level is
			// written as a plain line.
			foreach (BaseMessage msg in output)
			{
				switch (msg.Level)
				{
					case MessageLevel.Error:
						AddErrorLine(msg.Text); 
						break;
					case MessageLevel.Warning:
						AddWarningLine(msg.Text); 
						break;
					default: 
						AddLine(msg.Text); 
						break;
				}
			}
		}

		public void Show() { }

		/// <summary>
		/// This is set once per instance, at construction. The colour restored is whatever the
		/// console had then, not the colour in effect at each write.
		/// </summary>
		private ConsoleColor DefaultForegroundColor { get; } = Console.ForegroundColor;
	}
}
