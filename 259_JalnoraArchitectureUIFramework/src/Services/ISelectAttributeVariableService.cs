/*
 * Declares dialogs that pick attributes or variables, returned as a list of objects, and that pick
 * members of a typed object.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Services;

using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ISelectAttributeVariableService : IGxService
    {
        IList<object> SelectAttributeVariable();
        IList<object> SelectAttributeVariable(AttributeVariableDialogInfo info);
		/// <summary>
		/// Returns a bool and hands the chosen items back through the out collection; the second
		/// overload adds an extra Control.
		/// </summary>
		bool SelectMembers(object typedObj, out ICollection<IStructureItem> selected);
        bool SelectMembers(object typedObj, Control extraControl, out ICollection<IStructureItem> selected);
    }
}
