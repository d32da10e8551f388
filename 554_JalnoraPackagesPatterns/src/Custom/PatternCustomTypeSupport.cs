using System;
using Jalnora.Packages.Patterns.Resources;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Defines a custom type support that can be used by patterns.
	/// </summary>
	public abstract class PatternCustomTypeSupport : IPatternCustomTypeSupport
	{
		/// <summary>
		/// Gets the converter of a type.
		/// </summary>
		/// <param name="typeId">Type identifier to retrieve the converter of.</param>
		/// <returns>Null to specify the type doesn't have a converter or the converter itself.</returns>
		public virtual IPatternCustomTypeConverter GetTypeConverter(string typeId)
		{
			// The default supports no types, so subclasses override these methods for the typeId
			// values they handle.
			return null;
		}

		/// <summary>
		/// Gets the editor of a type.
		/// </summary>
		/// <param name="typeId">Type identifier to retrieve the editor of.</param>
		/// <returns>Null to specify the type doesn't have a editor or the editor itself.</returns>
		public virtual IPatternCustomTypeEditor GetTypeEditor(string typeId)
		{
			return null;
		}	
	}
}
