/*
 * Points at a transaction attribute or level within its structure part. It keeps the item and a
 * caption formatted from the item's name, and ToString returns that caption.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	public class StructurePosition : KBObjectPosition
	{
		private readonly IStructureItem m_Item;
		private readonly string m_Caption;

		internal StructurePosition(TransactionAttribute trnAttribute)
			: base(trnAttribute.Structure)
		{
			m_Item = trnAttribute;
			// The caption is fixed here, so renaming the item later does not change it.
			m_Caption = Messages.FormatTrnAttribute(trnAttribute.Name);
		}

		internal StructurePosition(TransactionLevel trnLevel)
			: base(trnLevel.Structure)
		{
			m_Item = trnLevel;
			m_Caption = Messages.FormatTrnLevel(trnLevel.Name);
		}

		public override string ToString()
		{
			return m_Caption;
		}

		public IStructureItem Item
		{
			get
			{
				return m_Item;
			}
		}
	}
}
