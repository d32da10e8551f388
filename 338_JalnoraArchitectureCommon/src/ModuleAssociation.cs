using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Tipo de asociación de una referencia con un módulo.
	/// </summary>
	[Flags]
	public enum ModuleAssociation
	{
		/// <summary>
		/// Standard association type.
		/// </summary>
		Standard = 0,

		/// <summary>
		/// Inherit the Module parameter. For internal use only.
		/// </summary>
		Inherited = 0x1,

		/// <summary>
		/// No Module (references object without module). For internal use only.
		/// </summary>
		NoModule = 0x2,

		/// <summary>
		/// Uses the global name, instead of name plus <see cref="ReferenceAttributes.AssociationName"/>
		/// </summary>
		GlobalName = 0x4,

		/// <summary>
		/// Only consider root modules, not submodules.
		/// </summary>
		OnlyRootModule = 0x8,

		/// <summary>
		/// Allows module separator (.) in name parts.
		/// </summary>
		AllowModuleSeparatorInName = 0x10,

		/// <summary>
		/// The object is seen from every module.
		/// </summary>
		Global = 0x20,

		/// <summary>
		/// The object can hold other objects.
		/// </summary>
		Container = 0x40,

		/// <summary>
		/// Objects of the type are not placed in modules at all.
		/// </summary>
		NotApplicable = 0x80
	}
}
