using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Commands
{
	/// <summary>
	/// Keys of the commands that the IDE's own packages declare. A key is the declaring package's
	/// id plus the command name, and the name is the same as the member's.
	/// </summary>
	public static class CommandKeys
	{
		public static class Core
		{
			public static readonly CommandKey CMDEnvironmentDirectory = new CommandKey(UIPackageGuid.Core, "CMDEnvironmentDirectory");
			public static readonly CommandKey Close = new CommandKey(UIPackageGuid.Core, "Close");
			public static readonly CommandKey AboutApplication = new CommandKey(UIPackageGuid.Core, "AboutApplication");
			public static readonly CommandKey FullScreen = new CommandKey(UIPackageGuid.Core, "FullScreen");
			public static readonly CommandKey SearchContents = new CommandKey(UIPackageGuid.Core, "SearchContents");
			public static readonly CommandKey TabbedDocuments = new CommandKey(UIPackageGuid.Core, "TabbedDocuments");
			public static readonly CommandKey WindowCloseAllButThis = new CommandKey(UIPackageGuid.Core, "WindowCloseAllButThis");
			public static readonly CommandKey CloseKB = new CommandKey(UIPackageGuid.Core, "CloseKB");
			public static readonly CommandKey CloseDevTools = new CommandKey(UIPackageGuid.Core, "CloseDevTools");
			public static readonly CommandKey Contents = new CommandKey(UIPackageGuid.Core, "Contents");
			public static readonly CommandKey ConvertToFolder = new CommandKey(UIPackageGuid.Core, "ConvertToFolder");
			public static readonly CommandKey ConvertToModule = new CommandKey(UIPackageGuid.Core, "ConvertToModule");
			public static readonly CommandKey Copy = new CommandKey(UIPackageGuid.Core, "Copy");
			public static readonly CommandKey CreateDefault = new CommandKey(UIPackageGuid.Core, "CreateDefault");
			public static readonly CommandKey CreateDefaultAll = new CommandKey(UIPackageGuid.Core, "CreateDefaultAll");
			public static readonly CommandKey CreateKBFromSample = new CommandKey(UIPackageGuid.Core, "CreateKBFromSample");
			public static readonly CommandKey Cut = new CommandKey(UIPackageGuid.Core, "Cut");
			public static readonly CommandKey Delete = new CommandKey(UIPackageGuid.Core, "Delete");
			public static readonly CommandKey Exit = new CommandKey(UIPackageGuid.Core, "Exit");
			public static readonly CommandKey ExploreKnowledgeBaseDirectory = new CommandKey(UIPackageGuid.Core, "ExploreKnowledgeBaseDirectory");
			public static readonly CommandKey ExploreTargetEnvironmentDirectory = new CommandKey(UIPackageGuid.Core, "ExploreTargetEnvironmentDirectory");
			public static readonly CommandKey ExtensionManager = new CommandKey(UIPackageGuid.Core, "ExtensionManager");
			public static readonly CommandKey Find = new CommandKey(UIPackageGuid.Core, "Find");
			public static readonly CommandKey FindNext = new CommandKey(UIPackageGuid.Core, "FindNext");
			public static readonly CommandKey FindNextSelection = new CommandKey(UIPackageGuid.Core, "FindNextSelection");
			public static readonly CommandKey FindPrevious = new CommandKey(UIPackageGuid.Core, "FindPrevious");
			public static readonly CommandKey FindPreviousSelection = new CommandKey(UIPackageGuid.Core, "FindPreviousSelection");
			public static readonly CommandKey FocusToolWindow = new CommandKey(UIPackageGuid.Core, "FocusToolWindow");
			public static readonly CommandKey LocateInFolderView = new CommandKey(UIPackageGuid.Core, "LocateInFolderView");
			public static readonly CommandKey NewCategory = new CommandKey(UIPackageGuid.Core, "NewCategory");
			public static readonly CommandKey NewFolder = new CommandKey(UIPackageGuid.Core, "NewFolder");
			public static readonly CommandKey NewKnowledgeBase = new CommandKey(UIPackageGuid.Core, "NewKnowledgeBase");
			public static readonly CommandKey NewModel = new CommandKey(UIPackageGuid.Core, "NewModel");
			public static readonly CommandKey NewModule = new CommandKey(UIPackageGuid.Core, "NewModule");
			public static readonly CommandKey NewObject = new CommandKey(UIPackageGuid.Core, "NewObject");
			public static readonly CommandKey OpenFile = new CommandKey(UIPackageGuid.Core, "OpenFile");
			public static readonly CommandKey OpenKnowledgeBase = new CommandKey(UIPackageGuid.Core, "OpenKnowledgeBase");
			public static readonly CommandKey OpenObject = new CommandKey(UIPackageGuid.Core, "OpenObject");
			public static readonly CommandKey OpenPath = new CommandKey(UIPackageGuid.Core, "OpenPath");
			public static readonly CommandKey OpenSelectedObject = new CommandKey(UIPackageGuid.Core, "OpenSelectedObject");
			public static readonly CommandKey OpenSelectedObjectPart = new CommandKey(UIPackageGuid.Core, "OpenSelectedObjectPart");
			public static readonly CommandKey Options = new CommandKey(UIPackageGuid.Core, "Options");
			public static readonly CommandKey Paste = new CommandKey(UIPackageGuid.Core, "Paste");
			public static readonly CommandKey Print = new CommandKey(UIPackageGuid.Core, "Print");
			public static readonly CommandKey PrintPreview = new CommandKey(UIPackageGuid.Core, "PrintPreview");
			public static readonly CommandKey PageSetup = new CommandKey(UIPackageGuid.Core, "PageSetup");
			public static readonly CommandKey ZoomIn = new CommandKey(UIPackageGuid.Core, "ZoomIn");
			public static readonly CommandKey ZoomOut = new CommandKey(UIPackageGuid.Core, "ZoomOut");
			public static readonly CommandKey Zoom50 = new CommandKey(UIPackageGuid.Core, "Zoom50");
			public static readonly CommandKey Zoom100 = new CommandKey(UIPackageGuid.Core, "Zoom100");
			public static readonly CommandKey Zoom150 = new CommandKey(UIPackageGuid.Core, "Zoom150");
			public static readonly CommandKey Zoom200 = new CommandKey(UIPackageGuid.Core, "Zoom200");
			public static readonly CommandKey Zoom300 = new CommandKey(UIPackageGuid.Core, "Zoom300");
			public static readonly CommandKey Zoom400 = new CommandKey(UIPackageGuid.Core, "Zoom400");
			public static readonly CommandKey Zoom800 = new CommandKey(UIPackageGuid.Core, "Zoom800");
			public static readonly CommandKey ZoomFactor = new CommandKey(UIPackageGuid.Core, "ZoomFactor");
			public static readonly CommandKey Properties = new CommandKey(UIPackageGuid.Core, "Properties");
			public static readonly CommandKey Redo = new CommandKey(UIPackageGuid.Core, "Redo");
			public static readonly CommandKey References = new CommandKey(UIPackageGuid.Core, "References");
			public static readonly CommandKey Save = new CommandKey(UIPackageGuid.Core, "Save");
			public static readonly CommandKey SaveAll = new CommandKey(UIPackageGuid.Core, "SaveAll");
			public static readonly CommandKey SaveAs = new CommandKey(UIPackageGuid.Core, "SaveAs");
			public static readonly CommandKey SaveToFile = new CommandKey(UIPackageGuid.Core, "SaveToFile");
			public static readonly CommandKey SelectAll = new CommandKey(UIPackageGuid.Core, "SelectAll");
			public static readonly CommandKey SetAsActive = new CommandKey(UIPackageGuid.Core, "SetAsActive");
			public static readonly CommandKey ShowDevTools = new CommandKey(UIPackageGuid.Core, "ShowDevTools");
			public static readonly CommandKey Undo = new CommandKey(UIPackageGuid.Core, "Undo");
			public static readonly CommandKey UndoCloseDocument = new CommandKey(UIPackageGuid.Core, "UndoCloseDocument");
			public static readonly CommandKey ViewHistory = new CommandKey(UIPackageGuid.Core, "ViewHistory");
			public static readonly CommandKey ViewKBInformation = new CommandKey(UIPackageGuid.Core, "ViewKBInformation");
			public static readonly CommandKey ViewObjects = new CommandKey(UIPackageGuid.Core, "ViewObjects");
			public static readonly CommandKey ViewSource = new CommandKey(UIPackageGuid.Core, "ViewSource");
			public static readonly CommandKey WindowCloseAll = new CommandKey(UIPackageGuid.Core, "WindowCloseAll");
			// written from 344's StructEditorPlus, which indents and unindents the selected items
			public static readonly CommandKey Indent = new CommandKey(UIPackageGuid.Core, "Indent");
			public static readonly CommandKey Unindent = new CommandKey(UIPackageGuid.Core, "Unindent");
			// written from 269's CommandManager, which handles the form designer's layout commands (509's General names each)
			public static readonly CommandKey AlignToGrid = new CommandKey(UIPackageGuid.Core, "AlignToGrid");
			public static readonly CommandKey BringToFront = new CommandKey(UIPackageGuid.Core, "BringToFront");
			public static readonly CommandKey ControlsAlignBottom = new CommandKey(UIPackageGuid.Core, "ControlsAlignBottom");
			public static readonly CommandKey ControlsAlignCenter = new CommandKey(UIPackageGuid.Core, "ControlsAlignCenter");
			public static readonly CommandKey ControlsAlignLeft = new CommandKey(UIPackageGuid.Core, "ControlsAlignLeft");
			public static readonly CommandKey ControlsAlignMiddle = new CommandKey(UIPackageGuid.Core, "ControlsAlignMiddle");
			public static readonly CommandKey ControlsAlignRight = new CommandKey(UIPackageGuid.Core, "ControlsAlignRight");
			public static readonly CommandKey ControlsAlignTop = new CommandKey(UIPackageGuid.Core, "ControlsAlignTop");
			public static readonly CommandKey HorizontalCenter = new CommandKey(UIPackageGuid.Core, "HorizontalCenter");
			public static readonly CommandKey HorizontalDecreaseSpace = new CommandKey(UIPackageGuid.Core, "HorizontalDecreaseSpace");
			public static readonly CommandKey HorizontalIncreaseSpace = new CommandKey(UIPackageGuid.Core, "HorizontalIncreaseSpace");
			public static readonly CommandKey HorizontalMakeEqualSpace = new CommandKey(UIPackageGuid.Core, "HorizontalMakeEqualSpace");
			public static readonly CommandKey HorizontalRemoveSpace = new CommandKey(UIPackageGuid.Core, "HorizontalRemoveSpace");
			public static readonly CommandKey SameHeight = new CommandKey(UIPackageGuid.Core, "SameHeight");
			public static readonly CommandKey SameSize = new CommandKey(UIPackageGuid.Core, "SameSize");
			public static readonly CommandKey SameWidth = new CommandKey(UIPackageGuid.Core, "SameWidth");
			public static readonly CommandKey SendToBack = new CommandKey(UIPackageGuid.Core, "SendToBack");
			public static readonly CommandKey SizeToGrid = new CommandKey(UIPackageGuid.Core, "SizeToGrid");
			public static readonly CommandKey VerticalCenter = new CommandKey(UIPackageGuid.Core, "VerticalCenter");
			public static readonly CommandKey VerticalDecreaseSpace = new CommandKey(UIPackageGuid.Core, "VerticalDecreaseSpace");
			public static readonly CommandKey VerticalIncreaseSpace = new CommandKey(UIPackageGuid.Core, "VerticalIncreaseSpace");
			public static readonly CommandKey VerticalMakeEqualSpace = new CommandKey(UIPackageGuid.Core, "VerticalMakeEqualSpace");
			public static readonly CommandKey VerticalRemoveSpace = new CommandKey(UIPackageGuid.Core, "VerticalRemoveSpace");
		}

		/// <summary>
		/// Written from its callers (344's StructEditorPlus): the struct editors' own commands.
		/// </summary>
		public static class StructEditor
		{
			public static readonly CommandKey MoveUp = new CommandKey(UIPackageGuid.Core, "MoveUp");
			public static readonly CommandKey MoveDown = new CommandKey(UIPackageGuid.Core, "MoveDown");
		}

		public static class ComparerUI
		{
			public static readonly CommandKey CompareSelectedObjects = new CommandKey(UIPackageGuid.ComparerUI, "CompareSelectedObjects");
			public static readonly CommandKey CompareWithCurrentRevision = new CommandKey(UIPackageGuid.ComparerUI, "CompareWithCurrentRevision");
			public static readonly CommandKey GoToFirstDiff = new CommandKey(UIPackageGuid.ComparerUI, "GoToFirstDiff");
			public static readonly CommandKey GoToLastDiff = new CommandKey(UIPackageGuid.ComparerUI, "GoToLastDiff");
			public static readonly CommandKey GoToNextDiff = new CommandKey(UIPackageGuid.ComparerUI, "GoToNextDiff");
			public static readonly CommandKey GoToPrevDiff = new CommandKey(UIPackageGuid.ComparerUI, "GoToPrevDiff");
		}

		/// <summary>
		/// Written from its caller (489's CommandManager): the build events package's command.
		/// </summary>
		public static class BuildEventsUI
		{
			public static readonly CommandKey BuildEventsDialog = new CommandKey(UIPackageGuid.BuildEventsUI, "BuildEventsDialog");
		}

		public static class IxroRen
		{
			public static readonly CommandKey BuildAll = new CommandKey(UIPackageGuid.IxroRen, "BuildAll");
			public static readonly CommandKey Compile = new CommandKey(UIPackageGuid.IxroRen, "Compile");
			public static readonly CommandKey Execute = new CommandKey(UIPackageGuid.IxroRen, "Execute");
			public static readonly CommandKey ExecuteReorganization = new CommandKey(UIPackageGuid.IxroRen, "ExecuteReorganization");
			public static readonly CommandKey Generate = new CommandKey(UIPackageGuid.IxroRen, "Generate");
			public static readonly CommandKey SelectEvents = new CommandKey(UIPackageGuid.IxroRen, "SelectEvents");
			public static readonly CommandKey SelectVariables = new CommandKey(UIPackageGuid.IxroRen, "SelectVariables");
			public static readonly CommandKey SelectObjects = new CommandKey(UIPackageGuid.IxroRen, "SelectObjects");
			public static readonly CommandKey InsertToolboxItem = new CommandKey(UIPackageGuid.IxroRen, "InsertToolboxItem");
			public static readonly CommandKey ShowDomains = new CommandKey(UIPackageGuid.IxroRen, "ShowDomains");
			public static readonly CommandKey ViewLastNavigation = new CommandKey(UIPackageGuid.IxroRen, "ViewLastNavigation");
			public static readonly CommandKey ViewNavigation = new CommandKey(UIPackageGuid.IxroRen, "ViewNavigation");
			public static readonly CommandKey ClearOutput = new CommandKey(UIPackageGuid.IxroRen, "ClearOutput");
			public static readonly CommandKey CreateDatabase = new CommandKey(UIPackageGuid.IxroRen, "CreateDatabase");
			public static readonly CommandKey ImpactDatabase = new CommandKey(UIPackageGuid.IxroRen, "ImpactDatabase");
			public static readonly CommandKey NewColorPalette = new CommandKey(UIPackageGuid.IxroRen, "NewColorPalette");
			public static readonly CommandKey ShowImages = new CommandKey(UIPackageGuid.IxroRen, "ShowImages");
			public static readonly CommandKey LocateImage = new CommandKey(UIPackageGuid.IxroRen, "LocateImage");
			public static readonly CommandKey BuildSelectedObject = new CommandKey(UIPackageGuid.IxroRen, "BuildSelectedObject");
			// Written from its caller (388's RemoteKBExplorer): imports the export file its data names.
			public static readonly CommandKey Import = new CommandKey(UIPackageGuid.IxroRen, "Import");
		}

		/// <summary>
		/// Written from its callers (388's ServerList and BrowseServerKBToolWindow): the team development client UI's server list and remote explorer commands.
		/// </summary>
		public static class TeamDevClientUI
		{
			public static readonly CommandKey RemoveServerCfg = new CommandKey(UIPackageGuid.TeamDevClientUI, "RemoveServerCfg");
			public static readonly CommandKey EditServerCfg = new CommandKey(UIPackageGuid.TeamDevClientUI, "EditServerCfg");
			public static readonly CommandKey LocateInRemoteKBExplorer = new CommandKey(UIPackageGuid.TeamDevClientUI, "LocateInRemoteKBExplorer");
		}

		public static class Patterns
		{
			public static readonly CommandKey AddElement = new CommandKey(UIPackageGuid.Patterns, "AddElement");
			public static readonly CommandKey AddElementFromDefault = new CommandKey(UIPackageGuid.Patterns, "AddElementFromDefault");
			public static readonly CommandKey AddElementSelectObjects = new CommandKey(UIPackageGuid.Patterns, "AddElementSelectObjects");
			public static readonly CommandKey AddElementDropObjects = new CommandKey(UIPackageGuid.Patterns, "AddElementDropObjects");
			public static readonly CommandKey CustomCommand = new CommandKey(UIPackageGuid.Patterns, "CustomCommand");
			public static readonly CommandKey CustomPlaceholder = new CommandKey(UIPackageGuid.Patterns, "CustomPlaceholder");
			public static readonly CommandKey ExpandAllNodes = new CommandKey(UIPackageGuid.Patterns, "ExpandAllNodes");
			public static readonly CommandKey CollapseAllNodes = new CommandKey(UIPackageGuid.Patterns, "CollapseAllNodes");
			public static readonly CommandKey OpenGeneratedObject = new CommandKey(UIPackageGuid.Patterns, "OpenGeneratedObject");
		}

		public static class TextEditor
		{
			public static readonly CommandKey AddVariable = new CommandKey(UIPackageGuid.TextEditor, "AddVariable");
			public static readonly CommandKey DefineSelectedObject = new CommandKey(UIPackageGuid.TextEditor, "DefineSelectedObject");
			public static readonly CommandKey LocateInForm = new CommandKey(UIPackageGuid.TextEditor, "LocateInForm");
		}
	}
}
