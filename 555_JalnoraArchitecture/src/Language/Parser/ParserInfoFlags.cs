namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Switches of one parse: LookForDefinition resolves names without validating them, Normalized
	/// marks source already in its normalized form.
	/// </summary>
	public class ParserInfoFlags
	{
		public bool LookForDefinition { get; set; }
		public bool Normalized { get; set; }
	}
}
