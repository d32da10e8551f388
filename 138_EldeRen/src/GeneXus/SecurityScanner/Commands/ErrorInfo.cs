/*
 * Pairs a description text with a message level and holds data only.
 */
using Jalnora.Common.Diagnostics;

namespace GeneXus.SecurityScanner.Commands
{
    public class ErrorInfo
    {
        public string Description { get; set; }
        public MessageLevel Level { get; set; }
    }
}
