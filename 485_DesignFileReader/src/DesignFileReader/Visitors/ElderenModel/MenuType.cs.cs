/*
 * Three menu kinds: tabs, list, or the default presentation.
 */
namespace DesignFileReader.Visitors.ElderenModel
{
  public enum MenuType
  {
    Tabs,
    List,
    Default
  }
}
