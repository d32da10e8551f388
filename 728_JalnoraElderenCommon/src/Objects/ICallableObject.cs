namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// An object that can be called: its signatures, public methods and their dependencies come from
	/// ICallableInfo and IPublicMethodsInfo.
	/// </summary>
	public interface ICallableObject : ICallableInfo, IPublicMethodsInfo
	{
	}
}
