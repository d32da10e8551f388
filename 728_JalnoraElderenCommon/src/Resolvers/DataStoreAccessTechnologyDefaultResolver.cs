/*
 * Maps the model's generator type to a data-store access technology. Java web or win gives "JDBC",
 * Ruby web gives "Ruby", C# win or web and NetCore give "ADONET", and any other generator gives
 * "ODBC". It always succeeds and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataStoreAccessTechnologyDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			GeneratorType generatorType = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.GeneratorType;

			if (generatorType == GeneratorType.JavaWeb || generatorType == GeneratorType.JavaWin)
			{
				value = "JDBC";
			}
			else if (generatorType == GeneratorType.RubyWeb)
			{
				value = "Ruby";
			}
			else if (generatorType == GeneratorType.CSharpWin || generatorType == GeneratorType.CSharpWeb || generatorType == GeneratorType.NetCore)
			{
				value = "ADONET";
			}
			else
			{
				value = "ODBC";
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
