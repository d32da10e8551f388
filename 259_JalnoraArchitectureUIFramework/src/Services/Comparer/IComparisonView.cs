using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects ;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    /// <summary>
    /// Flags: Unknown = Changed | Unchanged = 3, meaning the result is not settled yet. A C# enum
    /// member may refer to members declared after it.
    /// </summary>
    [Flags]
    public enum PartMode
    {
        Unknown = Unchanged | Changed,
        /// <summary>
        /// Changed and Unchanged must stay distinct bits, because Unknown is built from both.
        /// </summary>
        Changed = 0x01,
        Unchanged = 0x02,
        /// <summary>
        /// A structured comparison whose differences are shown node by node.
        /// </summary>
        Simple = 0x04,
        /// <summary>
        /// A structured comparison that found differences in the text of its nodes.
        /// </summary>
        Text = 0x08
    }

    /// <summary>
    /// Supplies the nodes and display options for a structured comparison.
    /// </summary>
    public interface IStructDiffHelper
    {
	/// <summary>
	/// Return the nodes of the passed part
	/// </summary>
	StructNodes GetNodes(KBObjectPart part);

	/// <summary>
	/// Indica si el diff action debe mostrarse en linea por linea
	/// o en bloques
	/// </summary>
	bool ShowLineByLineDiff { get;}

	/// <summary>
	/// Which columns to show in the comparer
	/// </summary>
	DiffColumn[] Columns { get; }

        /// <summary>
        /// Indicates weather to show the columns header or not
        /// </summary>
        bool ShowColumnsHeader { get; }
    }

    /// <summary>
    /// Disposable view that takes part in command routing.
    /// </summary>
    public interface IComparisonView: ICommandTarget, IDisposable
    {
	/// <summary>
	/// Name se usa para mostrar en el combo de cuales frames mostrar
	/// </summary>
	string Name { get; }
	
	/// <summary>
	/// Control que se incorporará a la interfaz
	/// </summary>
	Control Control { get; }

	/// <summary>
	/// Called so the view can redraw with the current colors.
	/// </summary>
	void OnColorChanged();

	/// <summary>
	/// Called when the view is released.
	/// </summary>
	void Release();
    }
}
