using System;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Flags for object types.
	/// </summary>
	[Flags]
	public enum ObjectTypeFlags
	{
		/// <summary>Object doesn't create subclasses.</summary>
		NoCreatable = 0x001,

		/// <summary>Object doesn't open editors. To view the object, expand the parent's object node.</summary>
		NoOpenable = 0x002,

		/// <summary>Object is not visible in the objects explorer.</summary>
		NoShow = 0x004,

		/// <summary>Object is a folder.</summary>
		NoFolder = 0x008,

		/// <summary>Object cannot be deleted</summary>
		NoDeletable = 0x010,
		
		/// <summary>
		/// Object is visible only allowing its children to be visible. Necesary for join tables.
		/// </summary>
		VirtualShow = 0x020,

		/// <summary>Object has no parent folder.</summary>
		NoParent = 0x040,

		/// <summary>Object is not listed as a child node of its parent in the objects explorer.</summary>
		Sticky = 0x080,

		/// <summary>Object is always the child of another object.</summary>
		Child = 0x100,

		/// <summary>Object holds other objects (e.g. a folder or module).</summary>
		Container = 0x200,

		/// <summary>Object lives inside a module.</summary>
		ModuleChild = 0x400,

		/// <summary>Object is an abstract module: its objects only declare interfaces.</summary>
		AbstractModule = 0x800,

		/// <summary>Object can be referenced from other objects.</summary>
		Referencable = 0x1000,

		/// <summary>Object exposes interfaces (and is listed without folders).</summary>
		HasInterfaces = 0x2000,

		/// <summary>Object is not shown in the folder view.</summary>
		NotInFolderView = 0x4000,

		/// <summary>Object is not opened or edited directly (only through the object that holds it).</summary>
		BlockDirectAccess = 0x8000,

		/// <summary>Object is one of the catalog's own (not listed among a category's members).</summary>
		Catalogable = 0x10000,

		/// <summary>Object type is exported (its namespace is not offered as a local one).</summary>
		Exportable = 0x20000,

		/// <summary>No flag set.</summary>
		None = 0,

		/// <summary>Default values for objects.</summary>
		Default = 0,

		/// <summary>Flags for "hidden" objects (used in IDE).</summary>
		Internal = NoCreatable | NoShow
	}

	/// <summary>
	/// Define las posibles visibilidades de un objeto con respecto a los módulos que lo contienen.
	/// </summary>
	[Flags]
	public enum ObjectVisibility
	{
		/// <summary>
		/// El objeto es visible desde cualquier módulo.
		/// </summary>
		Public = 0,
		/// <summary>
		/// El objeto es visible únicamente por su módulo contenedor.
		/// </summary>
		Private = 1,
		/// <summary>
		/// El objeto es visible por su módulo contenedor y por cualquier módulo que dependa del mismo.
		/// </summary>
		Internal = 1 << 1
	}

	/// <summary>
	/// Define the module interface where the object is contained.
	/// </summary>
	public enum ModuleInterfaceType
	{
		/// <summary>
		/// Object does not belong to a module.
		/// </summary>
		None,

		/// <summary>
		/// The object is contained by the module's service interface.
		/// </summary>
		Service,

		/// <summary>
		/// The object is contained by the module's data interface.
		/// </summary>
		Data,

		/// <summary>
		/// The object is contained by the module's user interface.
		/// </summary>
		UserInterface,

		/// <summary>
		/// The object is contained by the module's reference interface.
		/// </summary>
		Reference
	}
}
