/*
 * Adds the current object's names to the lexer's pattern groups so they are recognised as tokens.
 * For the rules part it adds rule names and function names; for the events, procedure, conditions
 * and data-provider-source parts it adds only function names. Any missing state or group is
 * skipped without error.
 */
using System;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class RulesDefinitionManager : IDefinitionManager
	{
		private ILanguageManager m_Manager;
		private Guid m_objClass;
		private Guid m_partGuid;

		public RulesDefinitionManager(ILanguageManager languageManager, Guid objClass, Guid partGuid)
		{
			m_Manager = languageManager;
			m_objClass = objClass;
			m_partGuid = partGuid;
		}

		public void AddDynamicDefinitions(ILanguageSyntax languageSyntax)
		{
			if (PartType.Rules == m_partGuid)
			{
				if (languageSyntax.DefaultState != null)
				{
					// The group is looked up by name; if this syntax has no such group, rule names
					// are simply not added.
					ILexicalPatternGroup ruleGroup = languageSyntax.DefaultState.GetLexicalStateGroup("OpenRulePatternGroup");

					if (ruleGroup != null)
					{
						foreach (IMethodInfo method in m_Manager.GetRules(m_objClass, m_partGuid, MemberStatus.All))
						{
							ruleGroup.Add(method.Name);
						}
					}

					ruleGroup = languageSyntax.DefaultState.GetLexicalStateGroup("OpenRulePatternFcnGroup");
					ILexicalPatternGroup fcnTokenGroup = languageSyntax.DefaultState.GetLexicalStateGroup("FcnWordTokenGroup");
					// Both groups must exist, because each function name is added to both; if
					// either is missing, no function names are added here.
					if (ruleGroup != null && fcnTokenGroup != null)
					{
						foreach (IMethodInfo method in m_Manager.GetFunctions(m_objClass, m_partGuid, MemberStatus.All))
						{
							ruleGroup.Add(method.Name);
							fcnTokenGroup.Add(method.Name);
						}
					}
				}
			}
			else if (PartType.Events == m_partGuid || PartType.Procedure == m_partGuid || PartType.Conditions == m_partGuid || PartType.DataProviderSource == m_partGuid)
			{
				if (languageSyntax.DefaultState != null)
				{
					ILexicalPatternGroup fcnTokenGroup = languageSyntax.DefaultState.GetLexicalStateGroup("FcnWordTokenGroup");
					if (fcnTokenGroup != null)
					{
						foreach (IMethodInfo method in m_Manager.GetFunctions(m_objClass, m_partGuid, MemberStatus.All))
						{
							fcnTokenGroup.Add(method.Name);
						}
					}
				}
			}
		}
	}
}
