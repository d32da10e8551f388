namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// A default target that shares one part for the templates of all its parts.
	/// </summary>
	public interface IApplyDefaultCommon
	{
		/// <summary>
		/// Gets the part that receives the template, before any other choice.
		/// </summary>
		Jalnora.Architecture.Common.Objects.KBObjectPart CommonPart { get; }
	}
}
