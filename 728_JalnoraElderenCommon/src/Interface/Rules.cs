/*
 * Replaces a rules part's whole source with one parm rule, built from the first signature that
 * still has parameters left to write, and reports whether the text changed. If no signature
 * qualifies, the source becomes empty.
 */
using System.Linq;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Tracing;

namespace Jalnora.Elderen.Common.Interface
{
	public class Rules
	{
		public static bool ExtractInterface(RulesPart rulesPart)
		{
			string originalSource = rulesPart.Source;
			StringBuilder parmRule = new StringBuilder();

			if (rulesPart.Signatures?.Count > 1)
				TraceManager.Warn(string.Format("Extracting Interface: '{0}' has more than one parm definition, using the first one found)", rulesPart.KBObject.QualifiedName), null);

			bool isDataProvider = rulesPart.KBObject.Type == ObjClass.DataProvider;
			foreach (var sig in rulesPart.Signatures)
			{
				int aux = sig.Parameters.Count();
				// A data provider's last parameter is left out. With three parameters aux starts
				// at 2, so the check on the third parameter finds zero and stops.
				if (isDataProvider) aux--;

				if (aux != 0)
				{
					parmRule.Append("parm(");
					bool primero = true;
					foreach (var parm in sig.Parameters)
					{
						if (aux-- == 0) break;

						if (primero)
							primero = false;
						else
							parmRule.Append(", ");

						switch (parm.Accessor)
						{
							case Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_IN:
								parmRule.Append("in:");
								break;
							case Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_OUT:
								parmRule.Append("out:");
								break;
							default:
								break;
						}

						// Variables get an ampersand and attributes don't, which gives output such
						// as parm(in:&A, out:B);.
						parmRule.AppendFormat("{0}{1}", parm.IsAttribute ? null : "&", parm.Name);

					}

					parmRule.Append(");");
					break;
				}
			}

			rulesPart.Source = parmRule.ToString();
			return originalSource != rulesPart.Source;
		}
	}
}
