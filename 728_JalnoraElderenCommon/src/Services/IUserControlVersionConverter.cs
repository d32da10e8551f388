/*
 * Converts a user control, with all its input carried in one args object.
 */
namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlVersionConverter
    {
        void Convert(UserControlVersionConverterArgs args);
    }
}
