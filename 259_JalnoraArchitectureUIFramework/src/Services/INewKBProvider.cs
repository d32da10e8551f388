/*
 * Declares a source of new knowledge base items grouped by category. It creates a knowledge base
 * from connection info and an item, and raises an event when its item list changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface INewKBProvider
    {
        IEnumerable<NewKBCategory> GetCategories();
        IEnumerable<INewKBItem> NewKBItemsByCategory(NewKBCategory category);
        void CreateKnowledgeBase(KBConnectionInfo info, INewKBItem item);

        event EventHandler<NewKBDialogItemsListModifiedEventArgs> NewKBItemsCollectionChanged;
    }
}
