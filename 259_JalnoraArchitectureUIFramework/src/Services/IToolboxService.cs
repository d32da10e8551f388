/*
 * Declares the toolbox contracts: a descriptor with category descriptors and a default item, a
 * second version adding an ItemsChanged event, and a service that returns the toolbox and reloads
 * its categories.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IToolboxItemsDescriptor
    {
        ICategoryDescriptor[] Categories { get; }
        IToolboxItem DefaultItem { get; }
    }

    public interface IToolboxItemsDescriptor2 : IToolboxItemsDescriptor
    {
        event EventHandler ItemsChanged;
    }

    public interface IToolboxService
    {
        IToolbox GetToolbox();
        void ReloadCategories(IToolboxItemsDescriptor desc);
    }
}
