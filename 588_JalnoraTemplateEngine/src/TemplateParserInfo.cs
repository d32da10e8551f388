/*
 * Returns the folder of the assembly that contains this class, with a trailing backslash.
 */
using System.IO;

namespace Jalnora.TemplateEngine
{
	public class TemplateParserInfo
	{	
		public string GetTemplateParserDirectory()
		{
			return Path.GetDirectoryName(GetType().Assembly.Location) + @"\";
		}
	}
}
