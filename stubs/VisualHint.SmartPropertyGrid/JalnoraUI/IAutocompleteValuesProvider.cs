// Stand-in for VisualHint.SmartPropertyGrid.JalnoraUI.IAutocompleteValuesProvider (VisualHint.SmartPropertyGrid.dll,
// the product's additions in its own namespace): a type editor that gives the values its text box completes.
using System.Collections.Generic;
using System.ComponentModel;

namespace VisualHint.SmartPropertyGrid.JalnoraUI
{
	public interface IAutocompleteValuesProvider
	{
		IEnumerable<string> GetAutocompleteValues(ITypeDescriptorContext context);
	}
}
