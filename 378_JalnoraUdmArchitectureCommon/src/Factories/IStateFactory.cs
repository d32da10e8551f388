namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of state objects that IObjectFactory hands out.
	/// </summary>
	public interface IStateFactory
	{
	}
}
