/*
 * Declares how integer Ids are created from an IContainer and how they are checked.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Packages.ReportEditor.Controls;
using System.ComponentModel;

namespace Jalnora.Packages.ReportEditor.Services
{
    public interface IIdCreationService
    {
        int CreateId(IContainer container);
        /// <summary>
        /// IsValidId returns its verdict as a bool, while ValidateId returns nothing.
        /// </summary>
        bool IsValidId(int id);
        void ValidateId(int id);
    }
}
