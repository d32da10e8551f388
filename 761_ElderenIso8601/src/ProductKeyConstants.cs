using System.Reflection;
using System.Runtime.CompilerServices;
using Elderen.Iso8601.Definitions;

[assembly: AssemblyVersion("11.0.0.0")]
[assembly: AssemblyFileVersion("11.0.0.0")]

#region Assembly Description

#if NET
#if NETCOREAPP
#if NET8_0
[assembly: AssemblyDescription("v8.0 .NET")]
#else
[assembly: AssemblyDescription("v3.1 .NET")]
#endif // NET8_0
#else
[assembly: AssemblyDescription("v4.6 .NET")]
#endif // NETCOREAPP
#else
#if NETFRAMEWORK
[assembly: AssemblyDescription("v4.6 .NET")]
#else
[assembly: AssemblyDescription("v2.0 .NET")]
#endif // NETFRAMEWORK
#endif // NET
#endregion


internal class ProductPublicKeyConstants
{
	public const string KEY1 = "0024000004800000940000000602000000240000525341310004000001000100e52e348955bc6a30ec9c7319f94e2ec18fd73d4445273f81bd2132e7309b52f3582b72d9dcd0231806e6eea947b40d948767cd8bdc33b738e2787bef3d0c8200979748684fe3aa4a39adc2e81e05750291dde1b82362d82dc0e611c6048d51483f67bd656f21db0a70679b30ec744b3e66d518d25b66f66be72674f664c58c97";
	public const string KEY2 = "0024000004800000940000000602000000240000525341310004000001000100a5d3f80384e53d80069b28484afcd5a4e8ac904c4ece962eef0cb71a7dd783c8508ae65191196653d2e4a7bc74bba3b2bf329aa5b4c73b2ad3765b7a2106d9a7d99590176707860608af1cac1e58c49c9b575f3b12dbf661ac1e449aedcc0e0a080897c45d30809aad1828bc0cdd1f84dcf30e1358855c5fb90ed4d69657bcf5";
}

internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
