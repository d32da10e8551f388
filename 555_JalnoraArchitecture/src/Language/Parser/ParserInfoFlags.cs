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

		/// <summary>
		/// Named switches that hold while one step of the parse runs (its callers add and remove
		/// them around it).
		/// </summary>
		public System.Collections.Generic.Dictionary<string, object> Context { get; } = new System.Collections.Generic.Dictionary<string, object>();
	}
}
