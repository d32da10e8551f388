using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Navigates through the objects of a KB and keeps the current selection.
	/// </summary>
	public interface INavigator
	{
		ISelectionContainer CurrentSelection { get; }
		void Initialize();
		void OnObjectCreated(KBObject newObj);
		void OnCurrentModelChanged(KBModel currentModel);
		bool QuerySelectionSave(ref CommandStatus status);
		bool SaveSelection();
		event EventHandler<TreeNodeChangedEventArgs> TreeNodeChanged;
	}
}
