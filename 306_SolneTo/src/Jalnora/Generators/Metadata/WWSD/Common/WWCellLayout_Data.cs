/*
 * Specializes a layout cell to hold a CellDefinition under the 'data' key and marks itself with
 * the CellType value 'data'. Its two InstanceFactoryRule attributes carry strings that name that
 * CellType value and the 'data' key.
 */
using System.Web.UI;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Collections;

using Jalnora.Generators.Tools;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Extensions;

using Newtonsoft.Json;

using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	[Jalnora.Generators.Tools.InstanceFactoryRule("CellType='data'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("data='*'")]
	public class WWCellLayout_Data : WWCellLayout
	{
		#region Properties
		/// <summary>
		/// Overriding the auto-property gives this class its own storage for CellType. The
		/// JsonProperty attribute is repeated so the key stays 'CellType'.
		/// </summary>
		[JsonProperty(PropertyName = "CellType")]
		public override string CellType { get; set; }

		[JsonProperty(PropertyName = "data")]
		public virtual CellDefinition Data { get { return _Data; } set { _Data = value; } }
		private CellDefinition _Data = new CellDefinition();
		#endregion

		#region Constructors
		public WWCellLayout_Data() : base()
		{
			// The virtual call resolves to the override above. When Json.NET builds the object it
			// runs this constructor first, so a 'CellType' value in the input then replaces
			// 'data'.
			CellType = "data";
		}
		#endregion
	}
}
