/*
 * Declares an enumerable registry of select-dialog categories keyed by string id, with an Objects
 * category, an indexer, an out-based TryGet and Register.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ISelectObjectDialogCategories : IEnumerable<SelectObjectDialogCategory>
    {
        SelectObjectDialogCategory Objects { get; }
        SelectObjectDialogCategory this[string id] { get; }
        bool TryGet(string id, out SelectObjectDialogCategory category);
        void Register(SelectObjectDialogCategory category);
    }
}
