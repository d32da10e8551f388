/*
 * Saves files for an image into a folder, given items, language, theme, a force flag and a fixed
 * name.
 */
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;

namespace SolneTo.SmartDevices
{
    internal interface ICustomImageFileExtractor
    {
        void SaveImages(string folder, Image image, List<Jalnora.Elderen.Common.ImageItem> items, Language lang, Theme theme, bool forceSave, string fixedName);
    }
}
