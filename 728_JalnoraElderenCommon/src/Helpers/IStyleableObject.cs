using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// An object (a panel, a menu, a pattern instance) that names the style object (theme or design
	/// system) it is drawn with.
	/// </summary>
	public interface IStyleableObject
	{
		/// <summary>The style object, or null when the object names none.</summary>
		KBObject GetStyleObject(ITypeDescriptorContext context);
	}
}
