/*
 * Declares reading and saving the recent knowledge base list, with a bool save result, and
 * refreshing its start page, menu and smart part.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IRecentKBsService : IGxService
    {
        IRecentList<IRecentKB> GetRecentKBs();
        bool SaveRecentKBs(IRecentList<IRecentKB> recentKBs);
        void UpdateRecentKBsStartPage();
        void UpdateRecentKBsMenu();
        string GenerateRecentsSmartPart();
    }
}
