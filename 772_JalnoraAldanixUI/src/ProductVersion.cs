// ----------------------------------------------------------------------------
// Product Version
// ----------------------------------------------------------------------------
internal class VersionConstants
{
/// <summary>
/// A const string, so callers compile in its value and see a change only after they are rebuilt.
/// </summary>
public const string ComponentsVersion = "15.12-SNAPSHOT";
}


// ----------------------------------------------------------------------------
// Product Obsolete
// ----------------------------------------------------------------------------
internal class ProductObsoleteConstants
{
/// <summary>
/// These boolean flags are constants, so each is fixed at compile time in any code that reads it.
/// </summary>
public const bool OBSOLETE_FROM_1        = true;
public const bool OBSOLETE_FROM_10       = false;
public const bool OBSOLETE_FROM_11       = false;
public const bool OBSOLETE_FROM_11_ERROR = true;
}
