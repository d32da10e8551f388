internal class ProductObsoleteConstants
{
    #region Components And Kbs and Modules And Solutions

    /// <summary>
    /// True if the component declared into is obsolete, is not compatible with current IDE.
    /// In other way not show into Tools-Manage Components, Architecture Explorer, KBExplorer.
    /// IT MUST EXISTS. In case of non obsolete component must be set to false
    /// </summary>
    public const bool OBSOLETE_FROM_1 = true;

    /// <summary>
    /// True if the component declared into is obsolete is not compatible with current IDE.
    /// In other way not compile in Generator.
    /// IT MUST EXISTS. In case of non obsolete component must be set to false
    /// </summary>
    public const bool OBSOLETE_FROM_10 = false;

    /// <summary>
    /// True if the component declared into is obsolete is not compatible with current IDE.
    /// In other way not load in Open Model Window.
    /// IT MUST EXISTS. In case of non obsolete component must be set to false
    /// </summary>
    public const bool OBSOLETE_FROM_11 = false;

    /// <summary>
    /// true if the compopent declared into is obsolete, is not compatible with current IDE,
    /// And show a message that compoment is obsolete. In other way Dialog windows fails.
    /// </summary>
    public const bool OBSOLETE_FROM_11_ERROR = true;

    #endregion

}
