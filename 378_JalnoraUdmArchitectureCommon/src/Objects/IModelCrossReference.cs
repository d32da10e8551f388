namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A reference in a model from one entity to another. Setting an object side changes the matching key.
	/// </summary>
	public interface IModelCrossReference
	{
		UdmModelKey UdmModelKey { get; }

		UdmEntityKey ToEntityKey { get; }

		UdmEntityKey FromEntityKey { get; }

		IUdmModel UdmModel { get; set; }

		IUdmEntity ToEntity { get; set; }

		IUdmEntity FromEntity { get; set; }
	}
}
