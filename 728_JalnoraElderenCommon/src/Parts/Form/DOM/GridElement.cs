/*
 * Represents a grid container, valid in every form type, whose serialized children are always read
 * back as grid columns.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Grid")]
	public class GridElement : FormContainer
	{
		internal GridElement()
			: base("FORMSFL")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_GRID; }
        }

        protected override RuntimeControlType GetChildTypeForSerialization(string name)
        {
            // The child name is ignored: every child becomes a column.
            return RuntimeControlType.CTRL_COLUMN;
        }

		public override bool IsValidFor(FormType type)
		{
			return true;
		}
	}
}
