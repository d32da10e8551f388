// Stand-in for Infragistics.Win.Resources (Infragistics4.Win.dll): the customizable strings shared by the suite's
// controls (tab manager captions...).
namespace Infragistics.Win
{
    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }
}
