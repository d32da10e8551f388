/*
 * Builds a semicolon-separated default classpath: base entries chosen by generator type and Java
 * framework, followed by .jar and .zip entries from the ReferencedFiles setting. When no classpath
 * directory is set, the default is null but still reported as found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SystemClasspathDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			List<string> items = new List<string>();
			if (string.IsNullOrEmpty(ClasspathDefaultResolver.GetClasspathDir(ResolverHelper.GetModel(properties), properties)))
			{
				value = null;
				return true;
			}
			// Android gets the current directory plus drivers, modules and std wildcards; Spring
			// Boot gets only build\libs; all others get compiled classes, build\libs and lib.
			if (properties.GetPropertyValue<GxGenerator>("GX_GENERATOR_PROP").GeneratorType == GeneratorType.Android)
			{
				items.Add(".");
				items.Add(".\\drivers\\*");
				items.Add(".\\modules\\*");
				items.Add(".\\std\\*");
			}
			else if (ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") == "JAVA_FRAMEWORK_SPRINGBOOT")
			{
				items.Add(".\\build\\libs\\*");
			}
			else
			{
				items.Add(".\\build\\classes\\java\\main");
				items.Add(".\\build\\libs\\*");
				items.Add(".\\lib\\*");
			}
			GetReferencedFiles(properties, items);
			value = string.Join(";", items);
			return true;
		}

		private void GetReferencedFiles(IPropertyBag properties, List<string> items)
		{
			string value = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("ReferencedFiles");
			if (value == null)
			{
				return;
			}
			string[] array = value.Split(new char[1] { ';' });
			foreach (string value2 in array)
			{
				// Keeps the text after the last '#', e.g. "x#lib\a.jar" gives "lib\a.jar";
				// duplicates and names not ending in .jar or .zip are skipped.
				string text = value2.Split(new char[1] { '#' }).Last();
				if (items.Contains(text) || (!text.EndsWith(".jar") && !text.EndsWith(".zip")))
				{
					continue;
				}
				items.Add(text);
			}
		}

		public string[] GetDependencies()
		{
			return new string[1] { "ReferencedFiles" };
		}
	}
}
