/*
 * Collects URL rewrite rules from the parse tree, building one RewriteElement per mapping.
 * EnterMapping creates the current element. Each hook below then fills it in, so m_CurrentElement
 * must be set before any of them run. EnterImplementation_name resets the per-mapping variable
 * numbering and sets the name. The parameter hooks add implementation parameters, and
 * EnterExternal_url records the friendly URL steps and query parameters. ExitMapping links
 * variables to parameter numbers, fills the query lists and Apache strings, then stores the
 * element. GetGeneratedCode and GetModel read the stored elements afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using EldeRen.Grammar.Utils;

namespace EldeRen.Grammar.UrlRewriteSource
{
	class RewriteGenerator : UrlRewriteSourcePartBaseListener
	{
		private IKBModelObjects m_Objects;
		private readonly Module m_Module;
		private readonly List<Guid> m_Types;
		/// <summary>
		/// Compared with the resolved object's type to decide whether a main object's name gets the
		/// "a" prefix.
		/// </summary>
		private readonly Guid ObjClass_Procedure = new Guid("84A12160-F59B-4ad7-A683-EA4481AC23E9");
		readonly List<RewriteElement> m_Elements = new List<RewriteElement>();
		RewriteElement m_CurrentElement = null;
		/// <summary>
		/// Counts variable parameters within the current mapping, so the first one gets 1.
		/// </summary>
		int m_CurrentVarNumber = 0;
		Dictionary<string, int> m_VarIndexes = new Dictionary<string, int>();
		Dictionary<string, int> m_StepVarIndexes = new Dictionary<string, int>();

		/// <summary>
		/// Added to the ordinal of query-prefixed variables when building NetNamedApacheParm, so
		/// query ordinal 1 becomes "%3".
		/// </summary>
		internal const int BASE_INDEX_CONDITIONAL_VAR_NET = 2;
		internal const int BASE_INDEX_CONDITIONAL_VAR_NET_INVERSE_RULE = 1;
		const char UrlVarPrefix = '$';
		const char QueryVarPrefix = '%';
		/// <summary>
		/// True while inside an external URL, so parameters there are not taken as implementation
		/// parameters.
		/// </summary>
		bool m_InExternal = false;

		public RewriteGenerator(ITokenStream source, Module module, IKBModelObjects objects, List<Guid> types)
		{
			m_Objects = objects;
			m_Module = module;
			m_Types = types;
		}

		/// <summary>
		/// Emits one line per stored element, in mapping order.
		/// </summary>
		public string GetGeneratedCode()
		{
			StringBuilder s = new StringBuilder();
			foreach (RewriteElement element in m_Elements)
				s.AppendLine(GetGeneratedCode(element));
			return s.ToString();
		}

		/// <summary>
		/// Returns the live list, so callers see and can change the stored elements.
		/// </summary>
		internal List<RewriteElement> GetModel()
		{
			return m_Elements;
		}

		/// <summary>
		/// Numbers URL variables by position among the variables only. For example, name "View",
		/// steps products, id and page become "view=products/%1$s/%2$s".
		/// </summary>
		private string GetGeneratedCode(RewriteElement rule)
		{
			List<string> steps = new List<string>();
			int i = 1; //$1, $2, $3...
			foreach (UrlStep step in rule.FriendlyUrl)
			{
				if (step is UrlVariable)
				{
					steps.Add(string.Format("%{0}$s", i));
					++i;
				}
				else
				{
					steps.Add(step.Text);
				}
			}
			return rule.Implementation.Name.ToLower() + "=" + string.Join("/", steps.ToArray());
		}
		public override void EnterImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context)
		{
			// Reset here so variable numbering restarts for each mapping. Varparameters entered
			// before this point would lose their indexes.
			m_CurrentVarNumber = 0;
			m_VarIndexes.Clear();
			m_StepVarIndexes.Clear();
			base.EnterImplementation_name(context);
			// Set before resolution so the raw name is kept even when lookup fails.
			m_CurrentElement.Implementation.Name = context.GetText();
			ResolveKeyResult result;
			if (m_Objects.ResolveByTypeName(m_Module, m_Types, context.GetText(), out result) && result.IsMatch)
			{
				string webUXProperty;
				if (m_Objects.GetPropertyValue(result.Match, "WebUX", out webUXProperty))
				{
					// Pvc is left unchanged when the WebUX property is missing, and is true only
					// for the exact text "COMPATIBLE".
					m_CurrentElement.Implementation.Pvc = webUXProperty == "COMPATIBLE";
				}
				string isMainValue;
				if (m_Objects.GetPropertyValue(result.Match, "IsMain", out isMainValue) && bool.Parse(isMainValue) && m_Objects.Get(result.Match).Type == ObjClass_Procedure)
				{
					// The prefix is applied only when IsMain parses as true and the object's type
					// matches ObjClass_Procedure.
					m_CurrentElement.Implementation.Name = "a" + m_CurrentElement.Implementation.Name;
				}
			}
		}

		public override void EnterVarparameter([NotNull] UrlRewriteSourcePartParser.VarparameterContext context)
		{
			base.EnterVarparameter(context);
			if (!m_InExternal)
			{
				m_CurrentVarNumber++;
				string text = context.Ident().GetText();
				// Keys are lowercased so ExitMapping can match URL variables regardless of case. A
				// repeated name keeps the later number.
				m_VarIndexes[text.ToLower()] = m_CurrentVarNumber;
				m_CurrentElement.Implementation.Parameters.Add(
					new VariableParameter() { Name = text, Index = m_CurrentVarNumber }
				);
			}
		}

		public override void EnterConstparameter([NotNull] UrlRewriteSourcePartParser.ConstparameterContext context)
		{
			base.EnterConstparameter(context);
			if (!m_InExternal)
			{
				m_CurrentElement.Implementation.Parameters.Add(new ObjParameter(context.GetText()));
			}
		}

		public override void ExitExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context)
		{
			base.ExitExternal_url(context);
			m_InExternal = false;
		}

		public override void EnterExternal_url([NotNull] UrlRewriteSourcePartParser.External_urlContext context)
		{
			m_InExternal = true;
			base.EnterExternal_url(context);

			// Only variable steps advance step_index, so literal steps do not consume a number.
			int step_index = 0; //Important: They start at 1 because $0 is reserved for the web object name
			foreach (UrlRewriteSourcePartParser.StepContext step_ctx in context.step())
			{
				if (step_ctx.variable() != null)
				{
					step_index++;
					string text = step_ctx.variable().GetText().Trim('&');
					m_CurrentElement.FriendlyUrl.Add(new UrlVariable(text) { StepIndex = step_index });
				}
				else
				{
					m_CurrentElement.FriendlyUrl.Add(new UrlStep(step_ctx.Ident().GetText()));
				}
			}

			if (context.query_string() != null)
			{
				// Counts only query parameters that carry template code, independently of the URL
				// step count.
				int stepIndex = 0; //Important: They start at 0 because they are external. //$1, $2, etc.

				foreach (UrlRewriteSourcePartParser.Query_parameterContext param_ctx in context.query_string().query_parameter())
				{
					QueryParameter qp = new QueryParameter();
					if (param_ctx.named_parameter() != null)
					{
						qp.Name = param_ctx.named_parameter().Ident().GetText();
						if (param_ctx.named_parameter().template_code() != null)
						{
							stepIndex++;
							SetValue(qp, param_ctx.named_parameter().template_code().variable());
							qp.Index = stepIndex;
						}
					}
					else if (param_ctx.simple_parameter() != null && param_ctx.simple_parameter().template_code() != null)
					{
						stepIndex++;
						SetValue(qp, param_ctx.simple_parameter().template_code().variable());
						qp.Index = stepIndex;
					}

					// A parameter with neither a name nor a value is dropped. FriendlyQuery stays
					// null if nothing is kept.
					if (qp.Name != null || qp.Value != null)
					{
						if (m_CurrentElement.FriendlyQuery == null)
						{
							m_CurrentElement.FriendlyQuery = new List<QueryParameter>();
						}
						m_CurrentElement.FriendlyQuery.Add(qp);
					}
				}
			}
		}
		/// <summary>
		/// Leaves Value unchanged when no variable is given, after stripping '&amp;' from both
		/// ends.
		/// </summary>
		public void SetValue(QueryParameter qp, UrlRewriteSourcePartParser.VariableContext variable)
		{
			if (variable != null)
			{
				qp.Value = variable.GetText().Trim('&');
			}
		}

		public override void EnterMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context)
		{
			base.EnterMapping(context);
			m_CurrentElement = new RewriteElement();
		}
		public override void ExitMapping([NotNull] UrlRewriteSourcePartParser.MappingContext context)
		{
			base.ExitMapping(context);

			// URL variables whose names match a variable parameter take that parameter's number.
			// Others keep their existing Index.
			foreach (UrlStep step in m_CurrentElement.FriendlyUrl)
			{
				UrlVariable urlVariable = step as UrlVariable;
				if (urlVariable != null && m_VarIndexes.ContainsKey(urlVariable.Name.ToLower()))
				{
					urlVariable.Index = m_VarIndexes[urlVariable.Name.ToLower()];
				}
			}

			List<string> implementationParameters = new List<string>();
			foreach (ObjParameter param in m_CurrentElement.Implementation.Parameters)
			{
				VariableParameter variableParameter = param as VariableParameter;
				if (variableParameter != null)
				{
					implementationParameters.Add(variableParameter.Name.Trim('&').ToLower());
				}
			}

			// Gathers every name the friendly URL and query already supply, so the Except below
			// finds the parameters they lack.
			List<string> friendlyProps = new List<string>();
			foreach (UrlStep step in m_CurrentElement.FriendlyUrl)
			{
				UrlVariable urlVariable = step as UrlVariable;
				if (urlVariable != null)
				{
					friendlyProps.Add(urlVariable.Name.ToLower());
				}
			}

			if (m_CurrentElement.FriendlyQuery != null)
			{
				foreach (QueryParameter param in m_CurrentElement.FriendlyQuery)
				{
					if (param.Index >= 0)
					{
						friendlyProps.Add(param.Value.Trim('&').ToLower());
					}
				}
			}

			// Every variable parameter goes into AllQuery with its own number as Index.
			foreach (string parm in implementationParameters)
			{
				if (m_CurrentElement.AllQuery == null)
				{
					m_CurrentElement.AllQuery = new List<QueryParameter>();
				}
				m_CurrentElement.AllQuery.Add(new QueryParameter() { Name = parm, Value = (parm ?? ""), Index = m_VarIndexes[parm] });
			}

			int index = 0; //Important: They start at 0 //$1, $2, etc.
			if (m_CurrentElement.AllQuery != null)
			{
				foreach (QueryParameter param in m_CurrentElement.AllQuery)
				{
					index++;
					AssignApacheString(index, param.Name, param.Value, QueryVarPrefix);
					if (!string.IsNullOrEmpty(param.Name))
					{
						param.QueryApacheParm = param.Name + "=(.*)";
					}
					else
						param.QueryApacheParm = @"(.*)";
					// QueryOldParm is set only for AllQuery entries.
					param.QueryOldParm = @"(.*)";

				}
			}
			// Except removes duplicates and any parameter the friendly URL or query already
			// provides. The rest are appended to FriendlyQuery.
			foreach (string extraParam in implementationParameters.Except(friendlyProps))
			{
				if (m_CurrentElement.FriendlyQuery == null)
				{
					m_CurrentElement.FriendlyQuery = new List<QueryParameter>();
				}
				m_CurrentElement.FriendlyQuery.Add(new QueryParameter() { Name = extraParam, Value = (extraParam ?? ""), Index = m_VarIndexes[extraParam] });
			}


			index = 0; //Important: They start at 0 //$1, $2, etc.
			if (m_CurrentElement.FriendlyQuery != null)
			{
				foreach (QueryParameter param in m_CurrentElement.FriendlyQuery)
				{
					index++;
					// Each pass overwrites the Apache strings of matching parameters. The
					// FriendlyUrl pass runs last, so a URL variable ends up with a '$' string.
					AssignApacheString(index, param.Name, param.Value, QueryVarPrefix);
					if (!string.IsNullOrEmpty(param.Name))
					{
						param.QueryApacheParm = param.Name + "=(.*)";
					}
					else
						param.QueryApacheParm = @"(.*)";
				}
			}

			if (m_CurrentElement.FriendlyUrl != null)
			{
				index = 0; //Important: They start at 1 because $0 is reserved for the web object name
				foreach (UrlStep step in m_CurrentElement.FriendlyUrl)
				{
					UrlVariable variable = step as UrlVariable;
					if (variable != null)
					{
						index++;
						// The variable's own name serves as both name and value, so it matches the
						// parameter with the same name.
						AssignApacheString(index, variable.Name, variable.Name, UrlVarPrefix);
					}
				}
			}

			// Clearing the current element afterwards keeps a later mapping from adding to this
			// one.
			m_Elements.Add(m_CurrentElement);
			m_CurrentElement = null;
		}

		/// <summary>
		/// Only the first variable parameter whose name matches parmValue, ignoring case, is
		/// updated. For example, ordinal 1 gives "id=%1" and a net form of "id=%3" with the query
		/// prefix, but "id=$1" for both with the URL prefix.
		/// </summary>
		private void AssignApacheString(int parmOrdinal, string parmName, string parmValue, char prefix)
		{
			//Named apache variable
			foreach (ObjParameter param in m_CurrentElement.Implementation.Parameters)
			{
				VariableParameter variableParameter = param as VariableParameter;
				if (variableParameter != null && variableParameter.Name.ToLower() == parmValue.ToLower())
				{
					int namedApacheOffset = ((prefix == QueryVarPrefix) ? (parmOrdinal + BASE_INDEX_CONDITIONAL_VAR_NET) : parmOrdinal);
					variableParameter.NamedApacheParm = String.Format("{0}={1}{2}", variableParameter.Name, prefix, parmOrdinal);
					variableParameter.NetNamedApacheParm = String.Format("{0}={1}{2}", variableParameter.Name, prefix, namedApacheOffset);
					break;
				}
			}
		}
	}
}
