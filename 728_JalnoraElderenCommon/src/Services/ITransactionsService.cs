/*
 * Exports the structures of the given object keys of a model to a file, under export options.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
    public interface ITransactionsService
    {
        /// <summary>
        /// The error flag is true, so a call passing a List&lt;EntityKey&gt; binds to this
        /// better-matching overload and fails to compile; cast the argument to
        /// IEnumerable&lt;EntityKey&gt;.
        /// </summary>
        [Obsolete("Use overload with IEnumerable<EntityKey> instead", true)]
        bool ExportStructures(KBModel model, List<EntityKey> objs, string file, ExportOptions options);
        bool ExportStructures(KBModel model, IEnumerable<EntityKey> objs, string file, ExportOptions options);
    }
}
