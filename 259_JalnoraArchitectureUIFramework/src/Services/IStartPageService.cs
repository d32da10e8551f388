/*
 * Declares two services. The first shows pages in the start page by URL, settings or raw HTML,
 * fills smart parts and lets subscribers cancel navigation. The second describes the product: its
 * icon, font, features, paths, styles and landing pages.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Product;
using System.ComponentModel;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IStartPageService
    {
        void OpenPage(string url, string title);
        void OpenPage(string url, string title, object scriptingFunctions);
        void OpenPage(StartPageSettings settings);
        void OpenPage(StartPageSettings settings, StartPageSettings staticStartPage);
        void SetPage(string htmlPage);
        bool HandleContextMenu {get;set;}
        void SetSmartPart(string idSmartPart, string content);
        /// <summary>
        /// Being a CancelEventHandler, subscribers receive a CancelEventArgs whose Cancel flag they
        /// can set.
        /// </summary>
        event CancelEventHandler BeforeNavigate;
        void RefreshContents();
        IStartPage Page { get; }

        IToolWindow ToolWindow { get; }
    }

    /// <summary>
    /// Extends IProductAuthorizer; Support is asked with either a Features value or a feature
    /// category string.
    /// </summary>
    public interface IProductInfoService : IProductAuthorizer
    {
        System.Drawing.Icon Icon { get; set;}
        string FontName { get; }
        bool IsFirstTimeUse();
        StartPageSettings GetLandingPage();
        StartPageSettings GetAfterKBCreatedPage();
        bool HasProductInfoProvider();
        bool Support(Jalnora.Architecture.UI.Framework.Features features);
        bool Support(string featureCategory);
        string GetDefaultCategoryName();
        string TemplatesPath { get; }
        string DefaultStyle { get; }
        bool SupportOnlyOneDataStore { get; }
        void TransformCommand(Jalnora.Packages.Definition.CommandDefinition def);
        bool IsRemote();
    }
}
