namespace Jalnora.Udm.Architecture.Common.Objects
{
	/// <summary>
	/// A state of the knowledge base; the collections, factories, loaders and managers hand it
	/// around as a whole.
	/// </summary>
	public interface IState
	{
	}
}
