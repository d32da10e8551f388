// Written for 777's NETCOREDefinitionLoader, the one caller: the values of the BuildAction flag
// (PropertyFlag.BuildAction), which the other loaders pass as string literals.
namespace Jalnora.Common.Properties
{
	public static class BuildAction
	{
		public const string RebuildAll = "RebuildAll";
		public const string UpdateWebConfig = "UpdateWebConfig";
		public const string NoActionIsRequired = "NoActionIsRequired";
	}
}
