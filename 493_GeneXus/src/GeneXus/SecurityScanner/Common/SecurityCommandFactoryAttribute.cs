/*
 * Lists factory types that LoadCommands instantiates; each must implement ISecurityCommandFactory,
 * and every command it creates is registered.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;

namespace GeneXus.SecurityScanner.Common
{
    public class SecurityCommandFactoryAttribute : BaseDeclarationAttribute
    {
        public SecurityCommandFactoryAttribute(params Type[] types) : base(types)
        {
        }
    }
}
