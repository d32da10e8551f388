using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Diagram
{
	/// <summary>
	/// Keys of the diagram package's commands (the diagram editor's and the module reference
	/// buttons'): the package's id plus the command name, which is the member's, as the IDE's own
	/// keys are made.
	/// </summary>
	public static class CommandKeys
	{
		public static readonly CommandKey AddSubordinated = new CommandKey(typeof(DiagramPackage).GUID, "AddSubordinated");
		public static readonly CommandKey AddSuperordinated = new CommandKey(typeof(DiagramPackage).GUID, "AddSuperordinated");
		public static readonly CommandKey AddRelated = new CommandKey(typeof(DiagramPackage).GUID, "AddRelated");
		public static readonly CommandKey AddExtended = new CommandKey(typeof(DiagramPackage).GUID, "AddExtended");
		public static readonly CommandKey AddAllRelated = new CommandKey(typeof(DiagramPackage).GUID, "AddAllRelated");
		public static readonly CommandKey AddSubModules = new CommandKey(typeof(DiagramPackage).GUID, "AddSubModules");
		public static readonly CommandKey AddAllSubModules = new CommandKey(typeof(DiagramPackage).GUID, "AddAllSubModules");
		public static readonly CommandKey AddReferences = new CommandKey(typeof(DiagramPackage).GUID, "AddReferences");
		public static readonly CommandKey AddAllReferences = new CommandKey(typeof(DiagramPackage).GUID, "AddAllReferences");
		public static readonly CommandKey ArrangeNodes = new CommandKey(typeof(DiagramPackage).GUID, "ArrangeNodes");
		public static readonly CommandKey SaveAsTgf = new CommandKey(typeof(DiagramPackage).GUID, "SaveAsTgf");
		public static readonly CommandKey SaveAsImage = new CommandKey(typeof(DiagramPackage).GUID, "SaveAsImage");
		public static readonly CommandKey CopyBitmapToClipboard = new CommandKey(typeof(DiagramPackage).GUID, "CopyBitmapToClipboard");
		public static readonly CommandKey ShowModuleReferences = new CommandKey(typeof(DiagramPackage).GUID, "ShowModuleReferences");
	}
}
