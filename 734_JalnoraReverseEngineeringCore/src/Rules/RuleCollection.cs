/*
 * Typed list of Rule objects over CollectionBase. Remove throws ArgumentException when the rule is
 * not found, and AddRange throws InvalidOperationException when given this same collection.
 */
using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.Rules
{
	public class RuleCollection : CollectionBase
	{
		public Rule this[int index]
		{
			get
			{
				return (Rule)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}

		public RuleCollection()
		{
		}

		public void Add(Rule rule)
		{
			this.List.Add(rule);
		}

		public void AddRange(RuleCollection rules)
		{
			foreach (Rule rule in rules)
			{
				this.List.Add(rule);
			}
		}

		public void Remove(Rule rule)
		{
			this.List.Remove(rule);
		}

		public bool Contains(Rule rule)
		{
			return this.List.Contains(rule);
		}
	}
}
