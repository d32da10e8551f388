/*
 * Holds a fixed list of form class ids, given to the constructor and exposed read-only as an
 * enumerable sequence. FormClassSelectorConverter handles its conversion.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Drawing.Design;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(FormClassSelectorConverter))]
	public class FormClassSelector
	{
		public FormClassSelector(int [] formClassIdList)
		{
			// The caller's array is stored by reference, so later changes to that array show
			// through List.
			List = formClassIdList;
		}
		public IEnumerable<int> List { get; }
	}
}
