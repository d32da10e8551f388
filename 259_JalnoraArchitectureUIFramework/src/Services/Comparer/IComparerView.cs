/*
 * Declares the comparer view contract on IComparisonView, with an edit switch, comparison to a
 * PartMode and side swapping; the editable view adds saving.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IComparerView: IComparisonView
    {
	bool EditionEnabled { get; set; }
	PartMode CompareParts();
	void SwapSides();
    }

    public interface IEditableComparerView: IComparerView
    {
	void SaveFrame();
    }
}
