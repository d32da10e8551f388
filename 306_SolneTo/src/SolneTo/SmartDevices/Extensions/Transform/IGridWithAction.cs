using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.WWSD;
using SolneTo.SmartDevices.Extensions.Transform;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// Provides a commom interface for accessing Grid's ActionName property 
	/// </summary>
	public interface IGridWithAction
	{
		/// <summary>
		/// Gets or sets the control name.
		/// </summary>
		string ControlName { get; set; }

		/// <summary>
		/// Gets or sets the default action string.
		/// </summary>
		string DefaultAction { get; set; }

		/// <summary>
		/// Gets or sets the data provider.
		/// </summary>
		string DataProvider { get; set; }
	}
}
