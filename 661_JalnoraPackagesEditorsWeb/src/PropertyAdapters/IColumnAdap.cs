/*
 * Declares a column belonging to a GridAdap: it reports its owning Grid and its Position, returns
 * its data as a string through GetColumnData, and removes itself with RemoveColumn.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Editors.Common.Web;
using Jalnora.Editors.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Common.Collections;
using Comzept.Genesis.NetRix;
using Jalnora.Packages.Editors.Web;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public interface IColumnAdap
	{
		GridAdap Grid { get; }
		int Position { get; }
		string GetColumnData();
		void RemoveColumn();
	}
}
