/*
 * Declares the metadata each security command carries: a numeric code, description, risks, help
 * link and a settable severity.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;

namespace GeneXus.SecurityScanner.Common
{
    public interface ISecurityCommand
    {
        int Code { get; }
        string Description { get; }
        List<string> Risks { get; }
        string HelpLink { get; }
        /// <summary>
        /// ScannerOutput uses this level as the message severity, and a Fail value marks the scan
        /// as failed.
        /// </summary>
        MessageLevel Action { get; set; }
    }
}
