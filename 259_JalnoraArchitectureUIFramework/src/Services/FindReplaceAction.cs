namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Runs a find or replace action of the given type with the options, on the target that supplied it.
	/// </summary>
	public delegate IFindReplaceResult FindReplaceAction(IFindReplaceOptions options, FindReplaceActionType actionType);
}
