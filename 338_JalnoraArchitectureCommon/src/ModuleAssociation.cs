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
		NotApplicable = 0x20000,

		/// <summary>
		/// Associated with the object that holds it.
		/// </summary>
		OBJECT = 0x80,

		/// <summary>
		/// Associated with a module.
		/// </summary>
		MODULE = 0x100,

		/// <summary>
		/// Embedded in the object that holds it.
		/// </summary>
		Embedded = 0x200,

		/// <summary>
		/// Associated with the EldeRen module.
		/// </summary>
		EldeRen = 0x400,

		/// <summary>
		/// An association is required.
		/// </summary>
		Mandatory = 0x800,

		/// <summary>
		/// An association is optional.
		/// </summary>
		Optional = 0x1000,

		/// <summary>
		/// Associated with a node of the module tree.
		/// </summary>
		Node = 0x2000,

		/// <summary>
		/// Associated with one module only.
		/// </summary>
		SingleAssociation = 0x4000,

		/// <summary>
		/// Tied exclusively to the object that holds it.
		/// </summary>
		TiedExclusive = 0x8000,

		/// <summary>
		/// Associated with a user control.
		/// </summary>
		UserControl = 0x10000,

		/// <summary>
		/// Same as <see cref="Standard"/>.
		/// </summary>
		None = Standard,

		/// <summary>
		/// Same as <see cref="Standard"/>.
		/// </summary>
		NONE = Standard,

		/// <summary>
		/// Same as <see cref="Standard"/>.
		/// </summary>
		Default = Standard,

		/// <summary>
		/// Same as <see cref="Standard"/>.
		/// </summary>
		Undefined = Standard,

		/// <summary>
		/// Same as <see cref="Mandatory"/> (the name 627's RoleObject gives it).
		/// </summary>
		Required = Mandatory,

		/// <summary>
		/// Same as <see cref="NoModule"/>.
		/// </summary>
		NOT_ASSOCIABLE = NoModule,

		/// <summary>
		/// Same as <see cref="NoModule"/>: objects of the type stand at the top, outside modules.
		/// </summary>
		Top = NoModule,

		/// <summary>
		/// Same as <see cref="Container"/>.
		/// </summary>
		Composite = Container,

		/// <summary>
		/// Same as <see cref="OnlyRootModule"/>.
		/// </summary>
		Main = OnlyRootModule,

		/// <summary>
		/// Same as <see cref="Inherited"/>.
		/// </summary>
		OneOrSameAsParent = Inherited,

		/// <summary>
		/// Associated both with the object that holds it and with a module.
		/// </summary>
		Both = OBJECT | MODULE
	}
}
