/*
 * Declares the outliner contracts: a descriptor giving a main item and a selection resolver, two
 * further versions adding a read-only flag and a command target, and a service that returns the
 * outliner.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IOutlinerItemsDescriptor
    {
        IOutlinerItem MainItem { get; }
        IOutlinerSelectionResolver SelectionResolver { get; }
    }

    public interface IOutlinerItemsDescriptor2 : IOutlinerItemsDescriptor
    {
        bool ReadOnly { get; }
    }

    public interface IOutlinerItemsDescriptor3 : IOutlinerItemsDescriptor2
    {
        Jalnora.Common.Framework.Commands.ICommandTarget CommandTarget { get; }
    }

    public interface IOutlinerService
    {
        IOutliner GetOutliner();
        /// <summary>
        /// Takes the base descriptor type, so a version 2 or 3 descriptor can be passed as well.
        /// </summary>
        void Reload(IOutlinerItemsDescriptor desc);
    }

 
}
