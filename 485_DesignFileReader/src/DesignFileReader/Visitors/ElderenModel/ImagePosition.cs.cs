/*
 * Enumerates five image placements, such as above, behind or after.
 */
namespace DesignFileReader.Visitors.ElderenModel
{
  public enum ImagePosition
  {
    Above,
    Below,
    Behind,
    Before,
    After
  }
}
