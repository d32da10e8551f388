/*
 * Declares the comparer frame contracts: a part frame that compares, swaps sides and reports
 * differences, an editable frame that only saves, and icon providers that expose a disposable
 * Icon, one of which can also swap sides.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IComparerPartFrame : IPartFrame
    {
		/// <summary>
		/// PartMode is a Flags enum, so the result can combine values; Unknown is Changed |
		/// Unchanged, which is 3.
		/// </summary>
		PartMode CompareParts();
		void SwapSides();
		bool HasDifferences();
    }

    public interface IEditableComparerPartFrame : IPartFrame
    {
		void SaveFrame();
    }

    public interface IFrameIconProvider : ISingleFrameIconProvider
    {
		void SwapSides();
    }

    public interface ISingleFrameIconProvider : IDisposable
    {
        Icon Icon { get; }
    }
}
