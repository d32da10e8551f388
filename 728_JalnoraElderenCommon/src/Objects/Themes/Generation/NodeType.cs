namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
	/// <summary>
	/// What a style graph node stands for: a theme class (its non-responsive style or one of its
	/// responsive rules).
	/// </summary>
	public enum NodeType
	{
		Class
	}
}
