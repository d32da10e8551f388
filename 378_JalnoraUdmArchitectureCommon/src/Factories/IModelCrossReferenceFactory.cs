namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of model cross reference objects that IObjectFactory hands out.
	/// </summary>
	public interface IModelCrossReferenceFactory
	{
	}
}
