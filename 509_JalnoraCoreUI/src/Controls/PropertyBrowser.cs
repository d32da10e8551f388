/*
 * An empty user control: its constructor only runs the designer's InitializeComponent, which sets
 * font-based autoscaling, the control name and a default size of 293 by 481. It adds no child
 * controls, fields or behaviour of its own.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Infragistics.Win.Misc;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Location;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Controls
{
    public partial class PropertyBrowser : UserControl
    {
		#region Constructor
		public PropertyBrowser()
		{
			InitializeComponent();
		}
		#endregion
	}
}
