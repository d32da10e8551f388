/*
 * Sets the Tomcat properties for generators with id 12 in KBModel and ObjectsModel models. When
 * SERVLET_DIR was set explicitly, the generator gets TOMCAT_VERSION "TOMCAT_8_9" and a TOMCAT_PATH
 * derived from that directory by GetTomcatPathFromServletDirectory. Otherwise the version follows
 * JavaCompilerDefaultResolver.TomcatVersion. Hosted knowledge bases are skipped with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.CalroRa.Resources;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyTomcat : BaseConversion
	{
		public const string ID = "ENVIRONMENT_TOMCAT_PROPERTIES";
		public override string Id
		{
			get { return ID; }
		}

		public override bool IsNeededFrom90
		{
			get { return true; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            IEnumerable<KBModel> models = kb.Models.Where(mdl => mdl.Type == Udm.Framework.ModelType.KBModel || mdl.Type == Udm.Framework.ModelType.ObjectsModel);
			foreach (KBModel model in models)
			{
				bool needSave = false;
				foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators.Where(e => e.Generator == 12))
				{
					// An explicit servlet directory always maps to TOMCAT_8_9, whatever the
					// resolver reports.
					if (!generator.Properties.IsPropertyDefault("SERVLET_DIR"))
					{
						generator.Properties.SetPropertyValue("TOMCAT_VERSION", "TOMCAT_8_9");

						string path = GetTomcatPathFromServletDirectory(PropertyAccessor.GetValueString(generator, "SERVLET_DIR"));
						// TOMCAT_PATH is written even when no path was derived, in which case it
						// holds an empty directory value.
						generator.Properties.SetPropertyValue("TOMCAT_PATH", new DirectoryType(path));
                        // The old directory properties are reset only when a Tomcat path was
                        // found. A servlet directory without "webapps" keeps SERVLET_DIR and
                        // CLIENT_STATIC_DIR as they were.
                        if (!string.IsNullOrEmpty(path))
                        {
                            generator.Properties.ResetProperty("SERVLET_DIR");
                            generator.Properties.ResetProperty("CLIENT_STATIC_DIR");
                        }
                    }
					else
					{
						// With a default servlet directory, resolver version 7.0 maps to TOMCAT_7
						// and any other value to TOMCAT_8_9.
						if (JavaCompilerDefaultResolver.TomcatVersion == 7.0)
							generator.Properties.SetPropertyValue("TOMCAT_VERSION", "TOMCAT_7");
						else
							generator.Properties.SetPropertyValue("TOMCAT_VERSION", "TOMCAT_8_9");
					}
					// Every matching generator gets a version written, so any model with such a
					// generator is saved.
					needSave = true;
				}
				if (needSave)
					model.Save();
			}

			return true;
		}

		/// <summary>
		/// Cuts at the first "webapps", keeping the trailing separator: "C:\tomcat\webapps\ROOT"
		/// yields "C:\tomcat\". The search is case-sensitive, so "WebApps" is not matched and
		/// yields an empty string, as does an empty directory.
		/// </summary>
		private string GetTomcatPathFromServletDirectory(string servletDirectory)
		{
			// if it contains "webapps", then the path should be everything before "webapps"
			if (servletDirectory.IndexOf("webapps") >= 0)
				return servletDirectory.Substring(0, servletDirectory.IndexOf("webapps"));

			return "";
		}
	}
}
