/*
 * An assembly-internal sink for template error messages.
 */
using System;

namespace Jalnora.Elderen.Common.Templates
{
    internal interface IErrorLogger
    {
        void WriteError(String errorMessage);
    }
}
