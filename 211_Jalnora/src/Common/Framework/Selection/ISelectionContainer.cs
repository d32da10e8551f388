/*
 * Declares a selection of one or more objects with the objects to save, a context and a change
 * event, plus a check for which types a container supports.
 */
using System;
using System.Collections;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Framework.Selection
{
	public interface ISelectionContainer
	{
		int Count{get;}

		Object SelectedObject{get;}

		ICollection SelectedObjects{get;}

		ICollection ObjectsToSave{get;}

		bool KeepSelection {get;}

		event EventHandler SelectionChanged;
											
		Object Context{get;}
	}

	public interface ISelectionContainerInfo
	{
		bool Support(Type type);							
	}
}
