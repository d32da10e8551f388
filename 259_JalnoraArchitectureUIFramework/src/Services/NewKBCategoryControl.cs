/*
 * Declares abstract user controls and event-argument types for a new knowledge base dialog. A
 * category control reports the group and name of the chosen category and whether it can explore
 * remote knowledge bases. A selection control exposes the chosen item and refreshes from a
 * dictionary of items keyed by string. Detail and custom-editor controls show or set up a single
 * item.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public abstract class NewKBDetailControl : UserControl
    {
        /// <summary>
        /// Subclasses display the given detail together with the supplied image.
        /// </summary>
        public abstract void Show(INewKBDetail kb, Image img);
    }

    public abstract class NewKBCustomEditorControl : UserControl
    {
        public abstract void Instantiate(INewKBItem kb); 
    }

    public class NewKBCategoryEventArgs : EventArgs
    {
        public NewKBCategoryEventArgs(string group, string name)
        {
            Group = group;
            Name = name;
        }

        public string Group { get; private set; }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Adds the items to the group and name; the sequence is stored as given, not copied.
    /// </summary>
    public class NewKBCategoryWorkerArgs : NewKBCategoryEventArgs
    {
        public NewKBCategoryWorkerArgs(string group, string name, IEnumerable<INewKBItem> items)
            : base(group, name)
        {
            Items = items;
        }

        public IEnumerable<INewKBItem> Items { get; private set; }
    }



    public class NewKBDialogItemsListModifiedEventArgs : EventArgs
    {
        /// <summary>
        /// The dictionary is stored by reference, so later changes by its owner show through KBs.
        /// </summary>
        public NewKBDialogItemsListModifiedEventArgs(string serverFriendlyName, Dictionary<string, INewKBItem> items)
        {
            FriendlyName = serverFriendlyName;
            KBs = items;
        }

        public string FriendlyName { get; private set; }

        public Dictionary<string, INewKBItem> KBs { get; private set; }
    }

    public abstract class NewKBCategoryControl : UserControl
    {
        public abstract string LabelText { get; }

        /// <summary>
        /// A public delegate field rather than an event, so any holder can invoke or replace it. It
        /// is null until assigned, so callers must check it before invoking.
        /// </summary>
        public EventHandler<NewKBCategoryEventArgs> SelectionChanged;

        /// <summary>
        /// A delegate field like SelectionChanged; tells whether the selected category can explore
        /// remote knowledge bases.
        /// </summary>
        public EventHandler<bool> SupportsExploreRemoteKb;
       
        public abstract void Initialize();

        public abstract void AddNewCategoryRequest();
    }

    public abstract class NewKBSelectionControl : UserControl
    {
        /// <summary>
        /// A delegate field like SelectionChanged, null until assigned.
        /// </summary>
        public EventHandler<EventArgs> SelectionChangedEvent;

        public abstract INewKBItem SelectedItem { get; }
        public abstract void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args);
    }
}
