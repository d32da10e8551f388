using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The base lookup of a model set by model id; it gives the stored model whatever its class.
	/// </summary>
	public interface IModels
	{
		Model Get(int modelId);
	}
}
