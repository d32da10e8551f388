/*
 * Extension methods let any IOutputTarget receive text, warning and error lines inside a named
 * section, while OutputDistributor does the routing. For each message it dispatches by concrete
 * type, and the section-taking overloads wrap that in a start and an end of the named section
 * reported as successful. Line helpers append OutputService.NewLine and a <WARNING> or <ERROR>
 * prefix, then wrap the text in an OutputError.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
    /// <summary>
    /// Extensions for the <see cref="IOutputTarget"/> interface.
    /// </summary>
    public static class OutputTargetExtended
    {
        public static void Add(this IOutputTarget target, string sectionName, OutputError value)
        {
            OutputDistributor.Add(target, sectionName, value);
        }

        public static void AddText(this IOutputTarget target, string sectionName, string value)
        {
            OutputDistributor.Add(target, sectionName, new OutputError(value));
        }

        public static void AddLine(this IOutputTarget target, string sectionName, string value)
        {
            OutputDistributor.Add(target, sectionName, new OutputError(value + OutputService.NewLine));
        }

        public static void AddWarningLine(this IOutputTarget target, string sectionName, string value)
        {
            OutputDistributor.Add(target, sectionName, new OutputError("<WARNING>" + value + OutputService.NewLine));
        }

        public static void AddErrorLine(this IOutputTarget target, string sectionName, string value)
        {
            OutputDistributor.Add(target, sectionName, new OutputError("<ERROR>" + value + OutputService.NewLine));
        }

        /// <summary>
        /// Adds all the messages, with their objects (not as text only).
        /// </summary>
        public static void AddAll(this IOutputTarget target, IOutputMessages output)
        {
            // Calls the target's own two-argument AddAll with textOnly set to false.
            target.AddAll(output, false);
        }

        public static void AddAll(this IOutputTarget target, string sectionName, IOutputMessages output, bool textOnly)
        {
            OutputDistributor.AddAll(target, sectionName, output, textOnly);
        }
    }

    public static class OutputDistributor
    {
        public static void AddAll(IOutputTarget output, IOutputMessages messages, bool textOnly)
        {
            // Clearing first discards whatever the target already holds before the messages are
            // replayed.
            output.Clear();
            foreach (BaseMessage errorOrMessage in messages.InternalList)
            {
                Add(output, errorOrMessage);
            }
        }

        public static void Add(IOutputTarget output, BaseMessage msg)
        {
            // OutputMessage is tested before OutputError, and a message of neither type is dropped
            // without output.
            OutputMessage msg2 = msg as OutputMessage;
            if (msg2 != null)
            {
                output.AddText(msg2.Message);
                return;
            }
            OutputError msg3 = msg as OutputError;
            if (msg3 != null)
            {
                output.Add(msg3);
            }
        }

        public static void AddAll(IOutputTarget output, string sectionName, IOutputMessages messages, bool textOnly)
        {
            // The whole batch shares one section, opened once and closed with success true
            // whatever the messages contain.
            output.StartSection(sectionName);
            foreach (BaseMessage msg in messages.InternalList)
            {
                Add(output, msg);
            }
            output.EndSection(sectionName, success: true);
        }

        public static void Add(IOutputTarget output, string sectionName, BaseMessage msg)
        {
            // Each single message gets its own start and end pair, so repeated calls open and
            // close the section once per message.
            output.StartSection(sectionName);
            Add(output, msg);
            output.EndSection(sectionName, success: true);
        }
    }
}
