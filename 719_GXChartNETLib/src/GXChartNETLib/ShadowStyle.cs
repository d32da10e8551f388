/*
 * Lists the shadow styles: none, uniform or gradual.
 */
namespace GXChartNETLib
{
    public enum ShadowStyle
    {
        NoShadow,
        UniformShadow,
        GradualShadow
    }
}
