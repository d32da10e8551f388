// Written for 777's NETCOREDefinitionLoader, the one caller: the names of the flags that
// PropDefinition.AddFlag records (the other loaders pass the same names as string literals).
namespace Jalnora.Common.Properties
{
	public static class PropertyFlag
	{
		public const string BuildAction = "BuildAction";
		public const string Categories = "Categories";
		public const string DisplayName = "DisplayName";
		public const string Export = "Export";
		public const string GuidAsName = "GuidAsName";
		public const string Import = "Import";
		public const string ModelIniIfApply = "ModelIniIfApply";
		public const string ModelIniName = "ModelIniName";
		public const string ModuleExport = "ModuleExport";
		public const string NoSearchable = "NoSearchable";
		public const string NoSpecify = "NoSpecify";
		public const string OnlyDefault = "OnlyDefault";
		public const string ResetEnvironmentPropInNewVersion = "ResetEnvironmentPropInNewVersion";
		public const string Specificable = "Specificable";
		public const string SpecificationName = "SpecificationName";
		public const string StoreValueByUser = "StoreValueByUser";
	}
}
