/*
 * Lists command types that SecurityScannerService.LoadCommands instantiates and registers; each
 * must implement ISecurityCommand.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;

namespace GeneXus.SecurityScanner.Common
{
    public class SecurityCommandAttribute : BaseDeclarationAttribute
    {
        public SecurityCommandAttribute(params Type[] types) : base(types)
        {
        }
    }
}
