/*
 * Wraps a procedure and exposes six parts: source, rules, conditions, variables, documentation and
 * layout. CreateParts runs the base part creation, then checks for each part type whether the
 * procedure already has that part. If it does, the existing part is wrapped; if not, a newly built
 * part tied to the inner object is wrapped, so every getter has a wrapper even when the procedure
 * lacks that part. The parts are registered in a fixed order, and each getter calls
 * OnBeforeReadPart before returning its field.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxProcedure : GxKBObject
	{
		GxVariablesPart m_variablesPart;
		GxDocumentationPart m_documentationPart;
		GxProcedureLayoutPart m_layoutPart;
		GxRulesPart m_rulesPart;
		GxConditionsPart m_conditionPart;
		GxProcedurePart m_procedurePart;

		public GxProcedure(Procedure obj)
			: base(obj)
		{
		}
		public GxProcedure() { }

		/// <summary>
		/// Null when the inner object is not a Procedure.
		/// </summary>
		Procedure m_procedure { get { return this.m_kbo as Procedure; } }
		public new GxProcedure Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxProcedure; }
		public new GxProcedure GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxProcedure; }

		public GxProcedurePart Source
		{
			get
			{
				OnBeforeReadPart();
				return m_procedurePart;
			}
		}

		public GxRulesPart Rules
		{
			get
			{
				OnBeforeReadPart();
				return m_rulesPart;
			}
		}

		public GxConditionsPart Conditions
		{
			get
			{
				OnBeforeReadPart();
				return m_conditionPart;
			}
		}

		public GxVariablesPart Variables
		{
			get
			{
				OnBeforeReadPart();
				return m_variablesPart;
			}
		}

		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documentationPart;
			}
		}

		public GxProcedureLayoutPart Layout
		{
			get
			{
				OnBeforeReadPart();
				return m_layoutPart;
			}
		}

		protected override bool CreateParts()
		{
			base.CreateParts();
			KBObjectPart part;
			// Only the variables wrapper also receives this object.
			m_variablesPart = m_procedure.Parts.TryGetValue(PartType.Variables, out part) ?
				new GxVariablesPart(this.m_procedure.Variables, this) :
				new GxVariablesPart(new VariablesPart(this.InnerKBObject), this);

			// A missing documentation part gets an empty wrapper from the parameterless
			// constructor, not a part built on the inner object.
			m_documentationPart = m_procedure.Parts.TryGetValue(PartType.Documentation, out part) ?
				new GxDocumentationPart(this.m_procedure.Documentation) :
				new GxDocumentationPart();

			// A missing layout, rules, conditions or procedure part is replaced by a fresh part
			// constructed on InnerKBObject.
			m_layoutPart = m_procedure.Parts.TryGetValue(PartType.Layout, out part) ?
				new GxProcedureLayoutPart(this.m_procedure.Layout) :
				new GxProcedureLayoutPart(new LayoutPart(this.InnerKBObject));

			m_rulesPart = m_procedure.Parts.TryGetValue(PartType.Rules, out part) ?
				new GxRulesPart(this.m_procedure.Rules) :
				new GxRulesPart(new RulesPart(this.InnerKBObject));

			m_conditionPart = m_procedure.Parts.TryGetValue(PartType.Conditions, out part) ?
				new GxConditionsPart(this.m_procedure.Conditions) :
				new GxConditionsPart(new ConditionsPart(this.InnerKBObject));

			m_procedurePart = m_procedure.Parts.TryGetValue(PartType.Procedure, out part) ?
				new GxProcedurePart(this.m_procedure.ProcedurePart) :
				new GxProcedurePart(new ProcedurePart(this.InnerKBObject));

			// Registration order is variables, documentation, layout, rules, conditions, then
			// procedure.
			AddPart(m_variablesPart);
			AddPart(m_documentationPart);
			AddPart(m_layoutPart);
			AddPart(m_rulesPart);
			AddPart(m_conditionPart);
			AddPart(m_procedurePart);
			return true;
		}

		public override PrireNorObjectDefinition Definition
		{
			get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Procedure)); }
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
