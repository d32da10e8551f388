namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The point of a build at which an external generator adds its commands.
	/// </summary>
	public enum GeneratorLifecycle
	{
		BeforeSpecifyGenerate,
		AfterSpecifyGenerate
	}
}
