using System;

/// <summary>
/// Public key constants used for signing and verifying the signature of the assembly
/// </summary>
internal class ProductPublicKeyConstants
{
	/// <summary>
	/// Public key
	/// </summary>
	public const string KEY1					= "0024000004800000940000000602000000240000525341310004000001000100" +
		"e52e348955bc6a30ec9c7319f94e2ec1" +
		"8fd73d4445273f81bd2132e7309b52f3" +
		"582b72d9dcd0231806e6eea947b40d94" +
		"8767cd8bdc33b738e2787bef3d0c8200" +
		"979748684fe3aa4a39adc2e81e057502" +
		"91dde1b82362d82dc0e611c6048d5148" +
		"3f67bd656f21db0a70679b30ec744b3e" +
		"66d518d25b66f66be72674f664c58c97";

	public const string KEY2				= "0024000004800000940000000602000000240000525341310004000001000100" +
		"f9740de4754b900c75bd03c55877e6ed" +
		"c4645cbc9ade32f80b1425d0505cace7" +
		"ad07c6457f0d69102b52977480a2d072" +
		"1ac48aa129ac7b04f3673f153fcf1f60" +
		"f087fd7401ebfe9d5ea03859ae5879ba" +
		"0f2e620f792e2fda8e60234e0726b3bf" +
		"b350cd011253ea87c98a2011aa5a8fc0" +
		"d8281a9ddf2ac412da681b57700e9cc0";
}
/// <summary>
/// Obsolete constants.
/// </summary>
internal class ProductObsoleteConstants
{
    /// <summary>
    /// Indicates whether is obsolete from version 18.
    /// </summary>
    public const bool OBSOLETE_FROM_18 = false;
    /// <summary>
    /// Indicates whether is obsolete from version 18 in order to throw an error.
    /// </summary>
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
