/*
 * Dependency map keyed by the text that ExpressionsHelper.ToString gives an expression. Each
 * ExpressionDependency carries a nested ExpressionDependencies listing the expressions it affects,
 * and all lookups are linear scans comparing Id strings. Two expression objects with equal text
 * share one entry, and whichever object is stored first is kept.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
    using System.Collections.Generic;
    using System.Linq;

    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;

    internal class ExpressionDependencies
	{
		List<ExpressionDependency> affecting = new List<ExpressionDependency>();

		/// <summary>
		/// Returns the live backing list, not a copy, so changes made through it change this map.
		/// </summary>
		public List<ExpressionDependency> ToList()
		{
			return affecting;
		}

		/// <summary>
		/// Records an edge for every pair. The entry for each affecting expression is created on
		/// first sight, and each affected expression is added to it unless its text is already
		/// there. For example, Add([x], [a, b]) gives a: [x] and b: [x]. An empty list on either
		/// side adds nothing.
		/// </summary>
		public void Add(List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhelist, List<Jalnora.Generators.Metadata.WWSD.Common.Expression> rhelist)
		{

			foreach (Jalnora.Generators.Metadata.WWSD.Common.Expression lhe in lhelist)
			{
				foreach (Jalnora.Generators.Metadata.WWSD.Common.Expression rhe in rhelist)
				{
					string rhs = ExpressionsHelper.ToString(rhe);
					ExpressionDependency lhEntry = affecting.Find(x => x.Id == rhs);
					if (lhEntry == null)
					{
						lhEntry = new ExpressionDependency() { Id = rhs, Expression = rhe };
						affecting.Add(lhEntry);
					}

					ExpressionDependency affected = lhEntry.Affecting.FindAffected(lhe);
					if (affected == null)
					{
						string affectedKey = ExpressionsHelper.ToString(lhe);
						affected = new ExpressionDependency() { Id = affectedKey, Expression = lhe };
						lhEntry.Affecting.Add(affected);
					}
				}
			}
		}

		/// <summary>
		/// Skips an entry whose Id already exists, so the first one added wins.
		/// </summary>
		public void Add(ExpressionDependency dep)
		{
			if (affecting.Find(d => d.Id == dep.Id) == null)
			{
				affecting.Add(dep);
			}
		}

		/// <summary>
		/// Appends without any Id check, so duplicates can appear here.
		/// </summary>
		public void AddRange(ExpressionDependencies deps)
		{
			foreach (var dep in deps.ToList())
			{
				affecting.Add(dep);
			}
		}

		/// <summary>
		/// Returns the expressions directly affected by exp, or an empty list when exp's text is
		/// not a key.
		/// </summary>
		public List<Jalnora.Generators.Metadata.WWSD.Common.Expression> Find(Jalnora.Generators.Metadata.WWSD.Common.Expression exp)
		{
			string sExp = ExpressionsHelper.ToString(exp);

			List<Jalnora.Generators.Metadata.WWSD.Common.Expression> res = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>();

			ExpressionDependency ers = affecting.Find(x => x.Id == sExp);
			if (ers != null)
			{
				foreach (ExpressionDependency entry in ers.Affecting.ToList())
				{
					res.Add(entry.Expression);
				}
			}

			return res;
		}

		/// <summary>
		/// Looks up the entry keyed by exp's text, that is, exp as an affecting source; returns
		/// null when absent.
		/// </summary>
		public ExpressionDependency FindAffected(Jalnora.Generators.Metadata.WWSD.Common.Expression exp)
		{
			string sExp = ExpressionsHelper.ToString(exp);
			var r = affecting.Find(x => x.Id == sExp);
			return r;

		}
	}

	/// <summary>
	/// Id holds the text of Expression; Affecting starts empty and lists the expressions this one
	/// affects.
	/// </summary>
	internal class ExpressionDependency
    {
		public string Id { get; set; }
		public Jalnora.Generators.Metadata.WWSD.Common.Expression Expression { get; set; }
		public ExpressionDependencies Affecting { get; set; } = new ExpressionDependencies();
	}
}
