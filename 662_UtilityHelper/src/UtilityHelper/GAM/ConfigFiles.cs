/*
 * File helpers: one rewrites a file in place by applying a regular expression to its whole text,
 * the other writes a minimal configuration file holding a single ConnectionString appSetting.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;

namespace UtilityHelper.GAM
{
	public class ConfigFiles
	{
		public ConfigFiles()
		{
		}
     
        public static void ReplaceInFiles(string filePath, Regex oldRegEx, string newValue)
        {			
            StreamReader sr = new StreamReader(filePath);
            string strBeforeReplacing = sr.ReadToEnd();
            sr.Close();
            // Regex.Replace substitutes every match, not only the first.
            string strAfterReplacing = oldRegEx.Replace(strBeforeReplacing, newValue);

            StreamWriter sw = new StreamWriter(filePath);
            sw.Write(strAfterReplacing);
            sw.Close();
        }		

        public static void CreateConfigFile(string filePath, string connectionString)
        {
			StreamWriter sw = new StreamWriter(filePath);
			sw.WriteLine("<configuration>");
			sw.WriteLine("<appSettings>");
			// SecurityElement.Escape turns quotes, ampersands and angle brackets into XML
			// entities, keeping the attribute valid.
			sw.WriteLine(@"<add key=""ConnectionString"" value=""" + System.Security.SecurityElement.Escape(connectionString) + @"""/>");
			sw.WriteLine("</appSettings>");
			sw.WriteLine("</configuration>");
			sw.Close();
		}
	}
}
