using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// A package that gives visual information widgets. Written from its caller (279's Package,
	/// which implements it with GetWidgets).
	/// </summary>
	public interface IProvideVisualInformation
	{
		IEnumerable<VisualInformationWidget> GetWidgets();
	}
}
