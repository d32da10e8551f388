namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of model entity output objects that IObjectFactory hands out.
	/// </summary>
	public interface IModelEntityOutputFactory
	{
	}
}
