#region NameSpaces
using System;
#endregion

/// <summary>
/// Version Definition Class
/// </summary>
internal class VersionConstants
{
    /// <summary>
    /// Version text shared by components; a plain string, so nothing parses or compares it here.
    /// </summary>
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
