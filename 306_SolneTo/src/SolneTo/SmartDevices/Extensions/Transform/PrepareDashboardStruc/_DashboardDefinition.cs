namespace SolneTo.SmartDevices.Extensions.Transform.PrepareDashboardStruc
{
    /// <summary>
    /// Adds a suggested theme to a dashboard definition.
    /// </summary>
    public interface _DashboardDefinition
    {
        /* Suggested theme Id for the @DefaultTheme attribute */
        string ThemeId { get; set; }
    }
}
