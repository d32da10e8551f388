/*
 * Works out which UI bindings are affected by assignments, calls and method statements in action
 * code. Collect first gathers UI bindings and returns an empty list if there are none, without
 * walking for dependencies. Otherwise a fresh instance walks the root, and Visitor records direct
 * edges in relations. Each edge goes from a right-hand variable or property to the left-hand
 * expressions it affects, keyed by expression text. flatten then makes each source's affected set
 * transitive. filterDependenciesAffectingUI keeps only the sources whose transitive set reaches a
 * bound expression, compared by text.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;

    public class ModelAndUIRelations : Jalnora.Generators.Extensions.MetadataVisitor
    {
		/// <summary>
		/// Keyed by the text of an affecting expression; each entry's Affecting holds the
		/// expressions it writes to directly.
		/// </summary>
		private ExpressionDependencies relations = new ExpressionDependencies();
		/// <summary>
		/// Texts already expanded for the current flatten entry; it is cleared per entry and stops
		/// recursion on cycles such as a = b followed by b = a.
		/// </summary>
		private List<string> alreadySeen = new List<string>();

		public ModelAndUIRelations()
		{
			RegisterRules("*");
		}

		public static List<UIBindingDependency> Collect(Object root)
		{
			List<UIBindingExpression> uibindings = UIBindingsVisitor.Collect(root);

			// When nothing is bound, no dependency walk is done.
			if (uibindings.Count > 0)
			{
				ExpressionDependencies deps = collectModelDependencies(root);
				List<UIBindingDependency> affectedUIExpressions = filterDependenciesAffectingUI(deps, uibindings);

				return affectedUIExpressions;

			}
			return new List<UIBindingDependency>();
		}

		private static List<UIBindingDependency> filterDependenciesAffectingUI(ExpressionDependencies deps, List<UIBindingExpression> uibindings)
		{
			List<UIBindingDependency> affectedUIExpressions = new List<UIBindingDependency>();

			foreach (var relation in deps.ToList())
			{				
				var bindingExpressions = new List<UIBindingExpression>();

				foreach (var relatedExpression in relation.Affecting.ToList())
				{
					string affectedId = ExpressionsHelper.ToString(relatedExpression.Expression);
					var affectedGeneratorType = GeneratorType.FromType(relatedExpression.Expression.ExprDataType);

					// Find returns the first binding whose expression text equals affectedId, so
					// each affected expression contributes at most that one binding.
					var uiBindingMatch = uibindings.Find(x => ExpressionsHelper.ToString(x.Expression) == affectedId);

					if (uiBindingMatch != null)
					{
						// The expanded Affecting list can repeat an expression text across
						// sources, so this check keeps one binding per type and text.
						var added = bindingExpressions.Find(x => x.BindingType == uiBindingMatch.BindingType && ExpressionsHelper.ToString(x.Expression) == affectedId);
						if (added == null)
						{
							bindingExpressions.Add(uiBindingMatch);
						}
					}
				}
				// Sources that reach no bound expression produce no entry.
				if (bindingExpressions.Count > 0)
				{
					var uiDep = new UIBindingDependency()
					{
						Id = relation.Id,
						Expression = relation.Expression
					};
					uiDep.UIBindingsExpressions = bindingExpressions;
					affectedUIExpressions.Add(uiDep);
				}
			}

			return affectedUIExpressions;
		}

		private static ExpressionDependencies collectModelDependencies(Object root)
		{
			ModelAndUIRelations searcher = new ModelAndUIRelations();
			searcher.apply(root, "");
			return searcher.flatten();
		}

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;

			// Only nodes whose path contains "Actions/Action" are analysed; everything else passes
			// through.
			if (path.Contains("Actions/Action"))
			{
				AssignStatement assStatement = o as AssignStatement;
				if (assStatement != null)
				{
					// RHS Constraints
					List<Jalnora.Generators.Metadata.WWSD.Common.Expression> rhe = MetadataNodesVisitor<Expression>.Collect(assStatement.Expression,
															  typeof(VariableExpression), typeof(PropertyExpression));
					// Note the argument order of relations.Add: first the affected list, then the
					// affecting list. Variables inside the target are affected by everything in
					// the target and the right-hand side. Properties inside the target are
					// affected by the target's properties and the right-hand side.
					if (assStatement.AssignExpression is PropertyExpression)
					{
						// LHS Affects: A property with RHS variables and RHS Properties
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe = MetadataNodesVisitor<Expression>.Collect(assStatement.AssignExpression, typeof(VariableExpression), typeof(PropertyExpression));
						lhe.AddRange(rhe);
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe2 = MetadataNodesVisitor<Expression>.Collect(assStatement.AssignExpression, typeof(VariableExpression));
						relations.Add(lhe2, lhe);

						//LHS Affects: A property with RHS Properties
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe3 = MetadataNodesVisitor<Expression>.Collect(assStatement.AssignExpression, typeof(PropertyExpression));
						lhe3.AddRange(rhe);
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe4 = MetadataNodesVisitor<Expression>.Collect(assStatement.AssignExpression, typeof(PropertyExpression));
						relations.Add(lhe4, lhe3);
					}
					else if (assStatement.AssignExpression is VariableExpression)
					{
						// LHS Affects: A Variable with RHS variables and Properties
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>() { assStatement.AssignExpression };
						lhe.AddRange(rhe);
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe2 = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>() { assStatement.AssignExpression };
						relations.Add(lhe2, lhe);
					}
				}
				else
				{
					// For calls, every variable or property in an input parameter affects every
					// variable or property in an output parameter.
					CallStatement callStatement = o as CallStatement;
					if (callStatement != null)
					{
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>();
						List<Jalnora.Generators.Metadata.WWSD.Common.Expression> rhe = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>();

						foreach (CallParameter p in callStatement.InputParameters.Parameter)
						{
							List<Jalnora.Generators.Metadata.WWSD.Common.Expression> in_ = MetadataNodesVisitor<Expression>.Collect(p.Expression,
																	 typeof(VariableExpression), typeof(PropertyExpression));
							rhe.AddRange(in_);
						}

						foreach (CallParameter p in callStatement.OutputParameters.Parameter)
						{
							List<Jalnora.Generators.Metadata.WWSD.Common.Expression> in_ = MetadataNodesVisitor<Expression>.Collect(p.Expression,
																	 typeof(VariableExpression), typeof(PropertyExpression));
							lhe.AddRange(in_);
						}
						// If either list is empty the nested loops in Add record nothing.
						relations.Add(lhe, rhe);
					}
					else
					{
						// Method statements follow the assignment rules, with the method's
						// parameters as the right-hand side and its target as the left-hand side.
						MethodStatement mSmtm = o as MethodStatement;
						if (mSmtm != null)
						{
							List<Jalnora.Generators.Metadata.WWSD.Common.Expression> rhe = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>();

							foreach (var p in mSmtm.Parameters.Parameter.Select(x=>x.Expression))
							{
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> in_ = MetadataNodesVisitor<Expression>.Collect(p,
								  typeof(VariableExpression), typeof(PropertyExpression));
								rhe.AddRange(in_);
							}


							if (mSmtm.TargetExpression is PropertyExpression)
							{
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe = MetadataNodesVisitor<Expression>.Collect(mSmtm.TargetExpression, typeof(VariableExpression), typeof(PropertyExpression));
								lhe.AddRange(rhe);
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe2 = MetadataNodesVisitor<Expression>.Collect(((PropertyExpression)mSmtm.TargetExpression), typeof(VariableExpression));
								relations.Add(lhe2, lhe);

								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe3 = MetadataNodesVisitor<Expression>.Collect(mSmtm.TargetExpression, typeof(PropertyExpression));
								lhe3.AddRange(rhe);
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe4 = MetadataNodesVisitor<Expression>.Collect(((PropertyExpression)mSmtm.TargetExpression), typeof(PropertyExpression));
								relations.Add(lhe4, lhe3);
							}
							else if (mSmtm.TargetExpression is VariableExpression)
							{
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>() { (Jalnora.Generators.Metadata.WWSD.Common.Expression)mSmtm.TargetExpression };
								lhe.AddRange(rhe);
								List<Jalnora.Generators.Metadata.WWSD.Common.Expression> lhe2 = new List<Jalnora.Generators.Metadata.WWSD.Common.Expression>() { (Jalnora.Generators.Metadata.WWSD.Common.Expression)mSmtm.TargetExpression };
								relations.Add(lhe2, lhe);
							}

						}
					}
				}
			}
			// Always false: this pass only records relations and never replaces nodes.
			return false;
		}

		/// <summary>
		/// For each direct entry, builds a copy whose Affecting is the transitive closure computed
		/// by expandRelations. For example, if a affects b and b affects c, the result gives a the
		/// list [b, c].
		/// </summary>
		private ExpressionDependencies flatten()
		{
			ExpressionDependencies res = new ExpressionDependencies();

			foreach (ExpressionDependency entry in relations.ToList())
			{
				alreadySeen.Clear();

				string entryKeyStr = ExpressionsHelper.ToString(entry.Expression);

				ExpressionDependency flatRE = new ExpressionDependency() { Id = entry.Id, Expression = entry.Expression };				
				flatRE.Affecting = expandRelations(relations, entry.Affecting);
				res.Add(flatRE);
			}
			return res;
		}

		/// <summary>
		/// Depth-first pre-order expansion: each unseen expression is appended, then the
		/// expressions it affects (found by looking it up as a source) are expanded after it. The
		/// entry's own text is not pre-marked, so a cycle can list it: with a affecting b and b
		/// affecting a, entry a flattens to [b, a].
		/// </summary>
		private ExpressionDependencies expandRelations(ExpressionDependencies affecting, ExpressionDependencies toExpand)
		{
			ExpressionDependencies dependents = new ExpressionDependencies();

			foreach (ExpressionDependency dependentExpression in toExpand.ToList())
			{
				string ds = ExpressionsHelper.ToString(dependentExpression.Expression);

				if (!alreadySeen.Contains(ds))
				{
					alreadySeen.Add(ds);
					ExpressionDependency newEntry = new ExpressionDependency() { Id = dependentExpression.Id, Expression = dependentExpression.Expression };
					dependents.Add(newEntry);
					ExpressionDependency other = affecting.FindAffected(dependentExpression.Expression);
					if (other != null)
					{
						// AddRange does not check Ids, but alreadySeen keeps each text to one
						// occurrence within one flatten entry.
						dependents.AddRange(expandRelations(affecting, other.Affecting));
					}
				}

			}
			return dependents;
		}
	}
}
