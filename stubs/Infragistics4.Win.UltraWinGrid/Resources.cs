// Stand-in for Infragistics.Win.UltraWinGrid.Resources (Infragistics4.Win.UltraWinGrid.dll): the grid's customizable
// strings.
namespace Infragistics.Win.UltraWinGrid
{
    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }
}
