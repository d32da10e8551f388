/*
 * Specializes a layout cell to hold an ImageDefinition under the 'image' key and marks itself with
 * the CellType value 'image'. Its two InstanceFactoryRule strings name that value and the 'image'
 * key.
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
	[Jalnora.Generators.Tools.InstanceFactoryRule("CellType='image'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("image='*'")]
	public class WWCellLayout_Image : WWCellLayout
	{
		#region Properties
		[JsonProperty(PropertyName = "CellType")]
		public override string CellType { get; set; }

		/// <summary>
		/// A new ImageDefinition is created per cell, so its hashtables and context objects are
		/// shared between cells only if a caller assigns the same instance.
		/// </summary>
		[JsonProperty(PropertyName = "image")]
		public virtual ImageDefinition Image { get { return _Image; } set { _Image = value; } }
		private ImageDefinition _Image = new ImageDefinition();
		#endregion

		#region Constructors
		public WWCellLayout_Image() : base()
		{
			// The base constructor runs first, then this sets the overridden CellType. A
			// serialized 'CellType' value read afterwards can still replace 'image'.
			CellType = "image";
		}
		#endregion
	}
}
