/*
 * Mutable state holder with public fields: a UISettings instance, a current point starting at
 * (0,0), and MaxLabels and MaxX counters that both start at zero.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Drawing;

namespace Jalnora.Elderen.Common.Helpers
{
	public class TemplateHelper
	{
		public UISettings UISettings = new UISettings();
		public Point CurrentPoint = new Point();
		public int MaxLabels = 0;
		public int MaxX = 0;
	}
}
