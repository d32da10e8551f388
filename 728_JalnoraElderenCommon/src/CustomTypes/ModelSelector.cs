/*
 * A selector reference backed by a ModelSelectorDefinition that shows the definition's friendly
 * name and compares by its identifier. Two selectors with equal identifiers are therefore equal
 * and hash alike. The converter adds nothing to the generic item-reference converter.
 */
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class ModelSelector<DEF> : ItemReference<DEF> where DEF : ModelSelectorDefinition
	{
		public override string Name
		{
			get
			{
				return m_Definition.FriendlyName;
			}
		}

		public override int Identifier
		{
			get
			{
				return m_Definition.Identifier;
			}
		}

		public override string ToString()
		{
			return m_Definition.FriendlyName;
		}

		public override int GetHashCode()
		{
			return m_Definition.Identifier.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			ModelSelector<DEF> other = obj as ModelSelector<DEF>;
			if (other == null)
			{ return false; }

			return (Identifier == other.Identifier);
		}
	}

	public abstract class ModelSelectorConverter<DEF, TYPE> : ItemReferenceConverter<DEF, TYPE> where DEF : ModelSelectorDefinition where TYPE : ItemReference<DEF>, new()
    {
	}
}
