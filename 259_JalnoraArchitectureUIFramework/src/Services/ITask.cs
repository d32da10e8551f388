/*
 * Declares a task that is run with a feedback listener, with a title, a starting message, a
 * knowledge base and optional step counting.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ITask
    {
        bool Run(ITaskFeedback listener);
        bool UseSteps { get; }
        int TotalSteps { get; }
        string StartingFeedbackMessage { get; }
        string Title { get; }

        KnowledgeBase KB { get; }

    }
}
