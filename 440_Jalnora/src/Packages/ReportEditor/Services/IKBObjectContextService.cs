/*
 * Declares a service with one get-only KBObject property, which callers cannot assign through this
 * interface.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.ReportEditor.Services
{
    public interface IKBObjectContextService
    {
        KBObject KBObject { get; }
    }
}
