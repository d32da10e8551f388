// Stand-in for Crownwood.Magic.Common.VisualStyle of the Crownwood.Magic library: the look the
// controls draw with.
namespace Crownwood.Magic.Common
{
    public enum VisualStyle { IDE, Plain, Office2003 }
}
