/*
 * Registers four module-name functions under lowercase keys in the function set that
 * GenerateFromTemplate exposes to templates as "gx".
 */
namespace EldeRen.StringTemplate.MsBuild.Tasks.Helpers
{
	using Jalnora.Common.Helpers.StringTemplate;

	public class DeployStringTemplateFunctions : StringTemplateFunctions
	{
		public DeployStringTemplateFunctions()
		{
			this["normalizemodule"] = new NormalizeModuleFunction();
			this["dotifymodule"] = new DotifyModuleFunction();
			this["rulesnamemodules"] = new RulesNameModuleFunction();
			this["rulesurlmodules"] = new RulesUrlModuleFunction();
		}
	}
}
