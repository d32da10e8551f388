/*
 * Adapts one KBObject to several provider interfaces, answering model, attribute, variable and
 * control queries by looking up the object's parts on every call instead of caching them.
 * Variables come from the selector's own structure when the object is a DataSelector, and from its
 * VariablesPart otherwise. A missing part yields an empty sequence or a null lookup rather than an
 * exception.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Objects;
using Attribute=Jalnora.Elderen.Common.Objects.Attribute;
using System;

namespace Jalnora.Elderen.Common.Parts.Providers
{
	public class ObjectInfoProvider : ICurrentObjectProvider, ICodeDocumentInfoProvider, IStructureAttributesProvider, IVariablesProvider, IControlsProvider
	{
		private readonly KBObject m_Object;

		public ObjectInfoProvider(KBObject obj)
		{
			// Null is rejected here so that every member can use m_Object without checking it.
			m_Object = obj ?? throw new ArgumentNullException(nameof(obj));
		}

		public KBModel Model
		{
			get { return m_Object.Model; }
		}

		public KBObject Object
		{
			get { return m_Object; }
		}

		public bool HasAttributes
		{
            // True whenever a StructurePart exists, even if that part yields no attributes.
            get { return m_Object.Parts.Get<StructurePart>() != null; }
		}

		public IEnumerable<Attribute> Attributes
		{
			get 
			{
				StructurePart part = m_Object.Parts.Get<StructurePart>();
				if (part != null)
				{
					foreach (var item in part.GetAttributes())
					{
						var att = item.Attribute;
						// Structure items with no Attribute are skipped, so this sequence can be
						// shorter than the part's item list.
						if (att != null)
						{
							yield return att;
						}
					}
				}
			}
		}

		public IEnumerable<Variable> Variables
		{
			get 
			{
				VariablesPart part = GetVariablesPart();
				if (part != null)
				{
					foreach (Variable var in part.Variables)
					{
						yield return var;
					}
				}
			}
		}

		public Variable GetVariable(string name)
		{
			VariablesPart part = GetVariablesPart();
			if (part != null)
				return part.GetVariable(name);
			return null;
		}

		public Variable GetVariable(int id)
		{
			VariablesPart part = GetVariablesPart();
			if (part != null)
				return part.GetVariable(id);
			return null;
		}

		private VariablesPart GetVariablesPart()
		{
			if (m_Object is DataSelector)
				return ((DataSelector)m_Object).DataSelectorStructure.Variables;

			return m_Object.Parts.Get<VariablesPart>();
		}

		public IEnumerable<IGxControl> Controls
		{
			get
			{
				return FormHelper.GetControls(m_Object);
			}
		}
	}
}
