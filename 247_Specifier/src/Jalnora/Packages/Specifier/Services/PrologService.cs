/*
 * Exposes Prolog helpers as a service. It passes assertions to PrologWrapper and list, term and
 * string formatting to PrologFormat.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Packages.Specifier.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Specifier.Services
{
    public class PrologService : AbstractService, IPrologService
    {
        public PrologService() { }

        public override Guid Id { get { return CalroRaServicesGuid.SPrologService; } }

        public IReftypeStructureWrapper CreateInstance()
        {
            // Each call builds a new wrapper; no instance is shared between callers.
            return new ReftypeStructureWrapper();
        }

        public bool Assert(string line)
        {
            PrologWrapper.Assert(line);
            // True means only that PrologWrapper.Assert returned without throwing; no other
            // outcome is reported.
            return true;
        }

        public string ConvertToPrologList(params string[] items)
        {
           // Items are passed through unchanged to PrologFormat.ToList, which builds the list
           // text.
           return PrologFormat.ToList(items);
        }

        public string ConvertToProlog(string text)
        {
            return PrologFormat.ToProlog(text);
        }

        public string ConvertToPrologString(string text)
        {
            return PrologFormat.ToString(text);
        }
    }
}
