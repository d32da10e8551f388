/*
 * Gives console output for the setup utility by implementing the shared output interfaces. Only
 * the overloads that take no output id write anything. Section markers and error lines are shown
 * in colour. Warning and error lines get a text prefix. Members that deal with listeners, output
 * selection or a named output keep no state and do nothing. Colour changes go through one helper,
 * which always puts back the colour the console had when the writer was created.
 */
using System;
using Jalnora.Architecture.Common.Services;
using UtilityHelper.Common;
using UtilityHelper.ProcessHelper;

namespace SetupUtility.Common
{
    public class ConsoleWriter : IOutputService, IOutputTargetPlus, IOutputTarget
    {
        /// <summary>
        /// Reports an empty id, and SelectedOutput reports null, because this writer tracks no
        /// named outputs.
        /// </summary>
        public string DefaultOutputId
        {
            get { return ""; }
        }

        /// <summary>
        /// Registration, selection and every overload taking an outputId are empty bodies, so
        /// anything addressed to a specific output is silently dropped.
        /// </summary>
        public void AddListener(IOutputTarget target)
        {
        }

        public void AddListener(string outputId, IOutputTarget target)
        {
        }

        public void AddListener(IMultipleOutputTarget target)
        {
        }

        public void RemoveListener(IOutputTarget target)
        {
        }

        public void RemoveListener(IMultipleOutputTarget target)
        {
        }

        public void SelectOutput(string outputId)
        {
        }

        public void UnselectOutput(string outputId)
        {
        }

        public string SelectedOutput
        {
            get { return null; }
            set {  }
        }

        public void StartSection(string outputId, string sectionId, string sectionName)
        {
        }

        public void EndSection(string outputId, string sectionId, string sectionName, bool success)
        {
        }

        public void Add(string outputId, Jalnora.Common.Diagnostics.OutputError message)
        {
        }

        public void AddText(string outputId, string value)
        {
        }

        public void AddLine(string outputId, string value)
        {
        }

        public void AddWarningLine(string outputId, string value)
        {
        }

        public void AddErrorLine(string outputId, string value)
        {
        }

        public void AddErrorLine(string outputId, Exception ex)
        {
        }

        public void Clear(string outputId)
        {
        }

        public void Show(string outputId)
        {
        }

        /// <summary>
        /// Writes two red lines, the message and then the stack trace. For an exception that was
        /// never thrown, StackTrace is null and the second line is just "error: ".
        /// </summary>
        public void AddErrorLine(Exception ex)
        {
            AddErrorLine(ex.Message);
            AddErrorLine(ex.StackTrace);
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must check before enumerating.
        /// </summary>
        public System.Collections.Generic.List<IOutputTarget> GetListeners(string id)
        {
            return null;
        }

        /// <summary>
        /// A section named Build prints "=== Section Build started ===" in dark green.
        /// </summary>
        public void StartSection(string sectionName)
        {
            AddLineWithColor(string.Format(SECTION_START, sectionName), ConsoleColor.DarkGreen);
        }

        /// <summary>
        /// The section id and reuseSection flag are ignored, so every StartSection overload prints
        /// the same header.
        /// </summary>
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

        /// <summary>
        /// Success and failure use the same dark green colour. Only the wording from SECTION_OK_END
        /// or SECTION_ERROR_END differs.
        /// </summary>
        public void EndSection(string sectionName, bool success)
        {
            AddLineWithColor(string.Format(success ? SECTION_OK_END : SECTION_ERROR_END, sectionName), ConsoleColor.DarkGreen);
        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {
            EndSection(sectionName, success);
        }

        public void Clear()
        {      
        }

        /// <summary>
        /// Only the message text is written, with no prefix or colour.
        /// </summary>
        public void Add(Jalnora.Common.Diagnostics.OutputError value)
        {
            Console.WriteLine(value.Text);
        }

        public void AddText(string value)
        {
            Console.Write(value);
        }

        public void AddLine(string value)
        {
            Console.WriteLine(value);
        }

        public void AddWarningLine(string value)
        {
            AddLineWithColor("warning: " + value, ConsoleColor.DarkYellow);
        }

        public void AddErrorLine(string value)
        {
            AddLineWithColor("error: " + value, ConsoleColor.Red);            
        }

        /// <summary>
        /// Sets the colour, writes through AddLine, then resets the colour. It resets to the colour
        /// captured at construction, not to whatever colour was set just before the call.
        /// </summary>
        private void AddLineWithColor(string value, ConsoleColor textColor)
        {
            Console.ForegroundColor = textColor;
            AddLine(value);
            Console.ForegroundColor = DefaultForegroundColor;
        }

        /// <summary>
        /// The initializer runs once per instance, so this holds the console colour from the moment
        /// the writer was created.
        /// </summary>
        private ConsoleColor DefaultForegroundColor { get; } = Console.ForegroundColor;

        /// <summary>
        /// Error messages go out red with "error: ", warnings dark yellow with "warning: ", and
        /// every other level as a plain line.
        /// </summary>
        public void AddAll(Jalnora.Common.Diagnostics.IOutputMessages output, bool textOnly)
        {
            foreach (Jalnora.Common.Diagnostics.BaseMessage item in output)
            {
                switch (item.Level)
                {
                    case Jalnora.Common.Diagnostics.MessageLevel.Error:
                        AddErrorLine(item.Text);
                        break;
                    case Jalnora.Common.Diagnostics.MessageLevel.Warning:
                        AddWarningLine(item.Text);
                        break;
                    default:
                        AddLine(item.Text);
                        break;
                }
            }
        }

        public void Show()
        {
        }

        private const string SECTION_START = "=== Section {0} started ===";
        private const string SECTION_OK_END = "=== Section {0} ended successfully ===";
        private const string SECTION_ERROR_END = "=== Section {0} ended with errors ===";
    }
}
