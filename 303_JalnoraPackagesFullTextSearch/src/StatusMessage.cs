/*
 * DisplayMessage tests the static m_UI_Present flag, which starts true and is not changed in this
 * class. The block it guards holds no statements, so a call has no visible effect.
 */
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Framework.Selection;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.References;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.FullTextSearch
{
	internal class StatusMessage
	{
		internal static void DisplayMessage(string message)
		{
			if (m_UI_Present)
			{
			}
		}

		static bool m_UI_Present = true;
	}
}
