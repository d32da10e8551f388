/*
 * Looks up the converter and the editor for a custom type by its string type id.
 */
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomTypeSupport
	{
		IPatternCustomTypeConverter GetTypeConverter(string typeId);
		IPatternCustomTypeEditor GetTypeEditor(string typeId);
	}
}
