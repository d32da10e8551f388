namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// The conditions a rule definition's ConditionType allows after the rule (its "when"
	/// clauses): flags, as ints, beside RuleConditionTypes' in the same int. Values made for this
	/// build; nothing in the tree gives them.
	/// </summary>
	public static class RulePredicate
	{
		public const int When = 32;
		public const int WhenDuplicate = 64;
	}
}
