/*
 * Adapts a pattern panel element to the code-document interfaces a parser uses, so the panel's
 * variables, controls, variable parts and parser settings can be looked up. Each lookup goes
 * through WorkWithDevicesSources for the panel element. The first constructor either fetches
 * variables and controls once (canCache) or leaves them null so each property read fetches them
 * again. The second constructor takes ready-made lists and sets no panel element, so the
 * panel-based members return null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	public class SourceSDCodeDocument : ICodeDocument, IVariablesProvider, ICodeDocumentInfoProvider, IControlsProvider, IVariablesPartProvider
	{
		private readonly KBObject m_Object;
		private readonly ParserType m_ParserType;
		private readonly PatternInstanceElement m_PanelElement;

		private readonly IEnumerable<Variable> m_Variables;
		private IDictionary<string, Variable> m_VariablesByName;
		private readonly IEnumerable<IGxControl> m_Controls;

		/// <summary>
		/// When canCache is false the lists stay null, which makes Variables, Controls and
		/// GetVariable re-query the panel on every call.
		/// </summary>
		public SourceSDCodeDocument(PatternInstanceElement panelElement, ParserType type, bool canCache)
		{
			m_Object = panelElement.Instance.OwnerObject;
			m_ParserType = type;
			m_PanelElement = panelElement;

			if (canCache)
			{
				m_Variables = WorkWithDevicesSources.GetVariables(panelElement);
				m_Controls = WorkWithDevicesSources.GetControls(panelElement);
			}
		}

		/// <summary>
		/// m_PanelElement stays null here, so Variables and Controls return exactly the lists
		/// passed in.
		/// </summary>
		public SourceSDCodeDocument(PatternInstanceElement elem, ParserType type, IEnumerable<Variable> variables, IEnumerable<IGxControl> controls)
		{
			m_Object = elem.Instance.OwnerObject;
			m_ParserType = type;
			m_Variables = variables;
			m_Controls = controls;
		}

		#region CodeDocument implementation

		public KBModel Model { get { return m_Object.Model; } }

		public Guid ObjectType { get { return m_Object.Type; } }

		public Guid PartType
		{
			get
			{
				// Maps each parser kind to the part its code belongs to; for example
				// GridConditionalValues parses as Events code, and ColumnActionCode, None and
				// unlisted kinds also fall back to Events.
				switch (m_ParserType)
				{
					case ParserType.Conditions:
					case ParserType.ColumnActionConditions:
					case ParserType.ColumnActionPermissions:
						return Elderen.Common.PartType.Conditions;
					case ParserType.Events:
					case ParserType.BeforeEvents:
					case ParserType.PostEvents:
					case ParserType.GridConditionalValues:
						return Elderen.Common.PartType.Events;
					case ParserType.Rules:
					case ParserType.FormRules:
					case ParserType.GridRowRules:
						return Elderen.Common.PartType.Rules;
					case ParserType.GridDataInputSource:
						return Elderen.Common.PartType.DataProviderSource;
					case ParserType.ColumnActionCode:
					case ParserType.None:
					default:
						return Elderen.Common.PartType.Events;
				}
			}
		}
		public ParserInfo ParserInfo
		{
			get
			{
				// A new ParserInfo is built on each read, pointing back to this document.
				ParserInfo info = new ParserInfo(m_Object, m_ParserType, this.PartType);
				info.CodeDocument = this;
				return info;
			}
		}

		public TProvider GetInfoProvider<TProvider>() where TProvider : class, ICodeDocumentInfoProvider
		{
			// The as-cast yields this object when it implements TProvider, otherwise null.
			return this as TProvider;
		}

		#endregion

		#region IVariablesProvider Members

		public IEnumerable<Variable> Variables
		{
			get
			{
				if (m_PanelElement != null && m_Variables == null)
				{
					return WorkWithDevicesSources.GetVariables(m_PanelElement);
				}
				return m_Variables;
			}
		}

		public Variable GetVariable(string name)
		{
			// A leading '&' is stripped, so "&Name" and "Name" find the same variable; an empty
			// name is left as is.
			if (name.Length > 0 && name[0] == '&')
				name = name.Substring(1);

			// Without a cached list there is nothing to index, so a fresh list is scanned and the
			// first case-insensitive match wins.
			if (m_PanelElement != null && m_Variables == null)
			{
				foreach (Variable variable in this.Variables)
				{
					if (StringComparer.InvariantCultureIgnoreCase.Equals(variable.Name, name))
						return variable;
				}
				return null;
			}
			else
			{
				if (m_VariablesByName == null)
				{
					// Built once on first lookup from the fixed list; with duplicate names the
					// last one is kept.
					m_VariablesByName = new Dictionary<string, Variable>(StringComparer.InvariantCultureIgnoreCase);
					foreach (Variable variable in m_Variables)
					{
						m_VariablesByName[variable.Name] = variable;
					}
				}
				Variable value;
				m_VariablesByName.TryGetValue(name, out value);
				return value;
			}
		}

		public Variable GetVariable(int id)
		{
			return null;
		}
		#endregion

		#region IControlsProvider Members

		public IEnumerable<IGxControl> Controls
		{
			get
			{
				if (m_PanelElement != null && m_Controls == null)
				{
					return WorkWithDevicesSources.GetControls(m_PanelElement);
				}
				return m_Controls;
			}
		}
		#endregion

		#region IVariablesPartProvider Members

		public VariablesPart GetPart()
		{
			// Only a panel element can supply variable parts; without one the result is null.
			if (m_PanelElement != null)
				return WorkWithDevicesSources.GetVariablesPartForPanel(m_PanelElement);
			return null;
		}

		#endregion

		#region IVariablesPartToSelectProvider Members

		public VariablesPart GetPartToSelect()
		{
			if (m_PanelElement != null)
				return WorkWithDevicesSources.GetVariablesPartToSelectForPanel(m_PanelElement);
			return null;
		}

		public void AfterPartUsed(Elderen.Common.Parts.VariablesPart part)
		{
			// Hands the used part back so the panel stores it if it changed.
			if (m_PanelElement != null)
				WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(m_PanelElement, part);
		}

		#endregion

		#region IParserInfoProvider Members

		public ParserInfo GetParserInfo(ParserType type)
		{
			if (m_PanelElement != null)
				return WorkWithDevicesSources.GetParserInfoForElement(m_PanelElement, type);
			return null;
		}

		#endregion
	}
}
