/*
 * Lists the edge color choices: none, system color, surface color, darker or lighter shades of the
 * surface, and contrast levels.
 */
namespace GXChartNETLib
{
    public enum EdgeColorType
    {
        NoEdge,
        SystemColor,
        SurfaceColor,
        DarkerThanSurface,
        DarkerDarkerThanSurface,
        LighterThanSurface,
        LighterLighterThanSurface,
        Contrast,
        EnhancedContrast,
        FullContrast
    }
}
