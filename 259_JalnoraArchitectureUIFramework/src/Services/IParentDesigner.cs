/*
 * Declares a dirty flag and a refresh call for one configuration category.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IParentDesigner
    {
        bool Dirty { get; set; }
        void RefreshCategory(ConfigurationCategory cat);
    }
}
