using System;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Flags for object types.
	/// </summary>
	[Flags]
	public enum ObjectTypeFlags : long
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

		/// <summary>Object can be partitioned.</summary>
		AllowPartition = 0x40000,

		/// <summary>Object has preferences of its own.</summary>
		AllowsPreferences = 0x80000,

		/// <summary>Object can be associated with a module.</summary>
		AssociableWithModule = 0x100000,

		/// <summary>Object is generated.</summary>
		CanGenerate = 0x200000,

		/// <summary>Object's instances are listed when enumerating the type.</summary>
		Enumerable = 0x400000,

		/// <summary>Object is created by a factory (not by the user).</summary>
		FabricCreation = 0x800000,

		/// <summary>Object depends on other objects.</summary>
		HasDependencies = 0x1000000,

		/// <summary>Object references other objects.</summary>
		HasReferences = 0x2000000,

		/// <summary>Object is shown in the help.</summary>
		HelpVisible = 0x4000000,

		/// <summary>Object can be hidden.</summary>
		Hideable = 0x8000000,

		/// <summary>Changing the object reorganizes the database.</summary>
		IsReorganizationInvolved = 0x10000000,

		/// <summary>Object belongs to the model (not to a version's data).</summary>
		Model = 0x20000000,

		/// <summary>Object is protected by its module.</summary>
		ModuleProtected = 0x40000000,

		/// <summary>Object is not generated for the web application.</summary>
		NoWam = 0x80000000,

		/// <summary>Object is private to the object that holds it.</summary>
		Private = 0x100000000,

		/// <summary>Object takes part in refactorings.</summary>
		Refactorable = 0x200000000,

		/// <summary>Object can be placed in folders.</summary>
		SupportsFolders = 0x400000000,

		/// <summary>Object can be transferred (exported and imported).</summary>
		TransferingSupport = 0x800000000,

		/// <summary>Object type is kept only so that knowledge bases of earlier versions still load.</summary>
		BackwardCompatible = 0x1000000000,

		/// <summary>Same as <see cref="NoShow"/>: the object is not shown.</summary>
		Hidden = NoShow,

		/// <summary>Object is checked in with the object that holds it.</summary>
		HasCheckIn = 0x2000000000,

		/// <summary>Object type is not exported (627's process modeler objects).</summary>
		NotExportable = 0x4000000000,

		/// <summary>Object type is a default of the version's objects (627's process modeler objects).</summary>
		DefaultForVAS = 0x8000000000,

		/// <summary>Object can be added by the user (627's process modeler objects).</summary>
		Addable = 0x10000000000,

		/// <summary>Same as <see cref="NoCreatable"/> (the name some object types use).</summary>
		NON_CREATABLE = NoCreatable,

		/// <summary>Same as <see cref="NoShow"/>.</summary>
		NoView = NoShow,

		/// <summary>Same as <see cref="Child"/>.</summary>
		SlaveOfAParent = Child,

		/// <summary>Same as <see cref="CanGenerate"/>.</summary>
		IsGenerable = CanGenerate,

		/// <summary>No hiding flag (same as <see cref="Default"/>).</summary>
		Visible = 0,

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
		Internal = 1 << 1,
		/// <summary>
		/// Nombre que los llamadores dan a Private.
		/// </summary>
		PRIVATE = Private,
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
		Reference,

		/// <summary>
		/// The object is private to its module.
		/// </summary>
		Private,

		/// <summary>
		/// The object is shared by the modules.
		/// </summary>
		Shared,

		/// <summary>
		/// The object can be published.
		/// </summary>
		Publicable,

		/// <summary>
		/// The object is in the module's exported interface.
		/// </summary>
		ExportedInterface,

		/// <summary>
		/// The object is part of the module's implementation.
		/// </summary>
		Implementation,

		/// <summary>
		/// The object is in a part of an external knowledge base.
		/// </summary>
		InExternalKBPart,

		/// <summary>
		/// The object is in the same knowledge base.
		/// </summary>
		InSameKBKnowledge,

		/// <summary>
		/// The object is in every interface of the module.
		/// </summary>
		UnanimousInterface,

		/// <summary>
		/// Same as <see cref="None"/>.
		/// </summary>
		NONE = None,

		/// <summary>
		/// Same as <see cref="None"/> (the default).
		/// </summary>
		Default = None
	}
}
