/*
 * Sends each output call both to TraceManager and to a wrapped IOutputService. The trace record is
 * written first and then the call is forwarded unchanged. Every public method first checks that
 * Target is set, so a writer built with null fails on first use rather than at construction. Trace
 * severity follows the call: warnings go to Warn, errors to Error, and everything else to Info.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using System;

namespace UtilityHelper.Common
{

    public class OutputWriter
    {
        /// <summary>
        /// The setter is public, so the target can be replaced or nulled after construction. This
        /// is why each method rechecks it instead of relying on the constructor.
        /// </summary>
        public IOutputService Target { get; set; }

        public OutputWriter(IOutputService target)
        {
            Target = target;
        }

        /// <summary>
        /// Throws a plain Exception instead of letting the forwarded call fail with a
        /// NullReferenceException.
        /// </summary>
        private void CheckCreation()
        {
            if (Target == null)
            {
                throw new Exception("OutputWriter was not initilized");
            }
        }

        /// <summary>
        /// The trace text uses only the section name, so the section id and reuseSection never
        /// appear in the trace.
        /// </summary>
        public void StartSection(string sectionName)
        {
            CheckCreation();
            TraceManager.Info(string.Format(SECTION_START, sectionName));
            Target.StartSection(sectionName);
        }

        public void StartSection(string sectionId, string sectionName)
        {
            CheckCreation();
            TraceManager.Info(string.Format(SECTION_START, sectionName));
            Target.StartSection(sectionId, sectionName);
        }

        public void StartSection(string sectionName, bool reuseSection)
        {
            CheckCreation();
            TraceManager.Info(string.Format(SECTION_START, sectionName));
            Target.StartSection(sectionName, reuseSection);
        }

        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {
            CheckCreation();
            TraceManager.Info(string.Format(SECTION_START, sectionName));
            Target.StartSection(sectionId, sectionName, reuseSection);
        }

        /// <summary>
        /// For a section named Build with success false, the trace reads "=== Section Build ended
        /// with errors ===". The target then receives the raw flag.
        /// </summary>
        public void EndSection(string sectionName, bool success)
        {
            CheckCreation();
            string result = SUCCESS;
            if (!success)
            {
                result = ERRORS;
            }
            TraceManager.Info(string.Format(SECTION_END, sectionName, result));
            Target.EndSection(sectionName, success);
        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {
            CheckCreation();
            string result = SUCCESS;
            if (!success)
            {
                result = ERRORS;
            }
            TraceManager.Info(string.Format(SECTION_END, sectionName, result));
            Target.EndSection(sectionId, sectionName, success);
        }

        public void Clear()
        {
            CheckCreation();
            Target.Clear();
        }

        public void Add(OutputError value)
        {
            CheckCreation();
            TraceManager.Info(value.Text);
            Target.Add(value);
        }

        public void AddText(string value)
        {
            CheckCreation();
            TraceManager.Info(value);
            Target.AddText(value);
        }

        public void AddLine(string value)
        {
            CheckCreation();
            TraceManager.Info(value);
            Target.AddLine(value);
        }

        public void AddWarningLine(string value)
        {
            CheckCreation();
            TraceManager.Warn(value);
            Target.AddWarningLine(value);
        }

        public void AddErrorLine(string value)
        {
            CheckCreation();
            TraceManager.Error(value);
            Target.AddErrorLine(value);
        }

        /// <summary>
        /// The message and exception are traced together, but the target first gets the message as
        /// an error line. The exception is then passed through a cast, so Target must also
        /// implement IOutputTargetPlus or this throws InvalidCastException.
        /// </summary>
        public void AddErrorLine(string message, Exception ex)
        {
            CheckCreation();
            TraceManager.Error(message, ex);
            Target.AddErrorLine(message);
            ((IOutputTargetPlus)Target).AddErrorLine(ex);
        }

        /// <summary>
        /// Enumerates output once to trace each message at its level, then hands the same
        /// collection to the target in one call for display.
        /// </summary>
        public void AddAll(IOutputMessages output, bool textOnly)
        {
            CheckCreation();
            foreach (BaseMessage message in output)
            {
                switch (message.Level)
                {
                    case MessageLevel.Error:
                        TraceManager.Error(message.Text);
                        break;
                    case MessageLevel.Warning:
                        TraceManager.Warn(message.Text);
                        break;
                    default:
                        TraceManager.Info(message.Text);
                        break;
                }

            }
            Target.AddAll(output, textOnly);
        }

        public void Show()
        {
            CheckCreation();
            Target.Show();
        }

        private const string SECTION_START = "=== Section {0} started ===";
        private const string SECTION_END = "=== Section {0} ended {1} ===";
        private const string SUCCESS = "successfully";
        private const string ERRORS = "with errors";
    }
}
