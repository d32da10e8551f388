/*
 * Declares tooltips for a control, shown from an object or from ready ToolTipData, with an
 * optional delay. Content providers are added to the service and are each asked whether they can
 * handle an object before giving its ToolTipData.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms ;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IToolTipContentProvider
	{
		bool CanProvideToolTipData(object obj);
		ToolTipData GetToolTipData(object obj);
	}

    public interface IToolTipService: IGxService
    {
		void AddContentProvider(IToolTipContentProvider contentProvider);
		/// <summary>
		/// The object overloads return a bool, while the ToolTipData overloads return nothing.
		/// </summary>
		bool ShowToolTip(Control control, object obj) ;
		bool ShowToolTip(Control control, object obj, int delay) ;
		void ShowToolTip(Control control, ToolTipData toolTipData) ;
		void ShowToolTip(Control control, ToolTipData toolTipData, int delay) ;
		void HideToolTip() ;
		bool Enabled { get; }
    }
}
