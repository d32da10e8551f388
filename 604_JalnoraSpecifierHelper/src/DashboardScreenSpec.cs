/*
 * Turns a sequence of runtime controls into lit_i lines for a dashboard screen, emitting lines
 * only for Dashboard and DashboardItem controls.
 */
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.ToProlog;
using System;
using System.Collections.Generic;

namespace Jalnora.Specifier.Helper
{
	public class DashboardScreenSpec : BaseScreenSpec
	{
		private IEnumerable<IGxControl> _controls;

		public DashboardScreenSpec(IEnumerable<IGxControl> controls)
		{
			this._controls = controls;
		}

		/// <summary>
		/// Lines are produced lazily as the enumerator is read. Ids start at 1 and grow only for
		/// controls that are emitted, so they stay consecutive: for Dashboard, Button and
		/// DashboardItem the ids are 1 and 2. Every line has parent 0.
		/// </summary>
		protected override IEnumerator<string> GetLines()
		{
			int ctrlId = 1;
			foreach (IGxControl control in this._controls)
			{
				string ctrlType = this.GetAssetType(control.Type);
				if (ctrlType == null)
				{
					continue;
				}
				string ctrlName = Normalize.CtrlProlog(control.Name);
				string prologCtrlPath = "ctrl_name('" + ctrlName + "')";
				yield return AssertLines.lit_i(ctrlId, 0, ctrlType, prologCtrlPath);

				ctrlId++;
			}
			yield break;
		}

		/// <summary>
		/// Returns null for any other control type, which GetLines takes as a signal to skip that
		/// control.
		/// </summary>
		private string GetAssetType(RuntimeControlType c)
		{
			switch (c)
			{
				case RuntimeControlType.Dashboard:
					return "EMPTYMO2";
				case RuntimeControlType.DashboardItem:
					return "EMPTYMO3";
				default:
					return null;
			}
		}
	}
}
