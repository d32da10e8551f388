/*
 * Three kinds of style: class, selector or transformation.
 */
namespace DesignFileReader.Visitors
{
  public enum StyleType
  {
    Class, Selector, Transformation
  }
}
