/*
 * Runs the template generator for every Android library module that lists templates to apply. Each
 * template's specification is read from the library's Source folder under the template id. Output
 * goes to a writer that the template runner supplies for that template.
 */
using Jalnora.Generators;
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators.Tools.UIGenerator;
using Jalnora.Elderen.Common;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using System.ComponentModel.Design;
using Jalnora.Common.Exceptions;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices;
using Jalnora.Generators.Tools;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns;

namespace SolneTo.SmartDevices
{
	public class AndroidLibraryTemplateGenerator : IExtensionGenerator
	{			
		public bool Generate(IModelData model, object main, ITemplateRunner templateRunner, IDictionary<string, object> context)
		{
			// Any main object that is not MainData makes the generator report false without doing
			// anything.
			MainData mainData = main as MainData;
			if (mainData == null)
				return false;
				
			foreach (MainData.AndroidModule module in mainData.AndroidLibraryModules)
			{				
				//generate templates
				if (module.Data.ApplyTemplates != null)
				{
					foreach (ExtensionLibraryAndroidTemplate template in module.Data.ApplyTemplates)
					{
						try
						{									
							// The input path is <LibraryPath>/Source/<template Id>; Id and Output
							// come straight from the module's template entry.
							string specificationPath = Path.Combine(module.LibraryPath, "Source", template.Id);
							GeneratorSpecificationStrategyTemplate strategyTemplate = new GeneratorSpecificationStrategyTemplate()
							{
								Id = template.Id,
								InputPath = specificationPath,
								Output = template.Output
							};
							
							// The writer comes from the runner for this template and is disposed
							// once generation ends, even if Generate throws.
							using (TextWriter tw = templateRunner.GetOutput(strategyTemplate, main))
							{							
								templateRunner.Generate(tw, strategyTemplate, main, context);
							}
						}
						catch (Exception ex)
						{
							ExceptionManager.LogException(String.Format("Failed on generate template {0} - Android library {1}", module.LibraryName, template.Id), ex);													
						}
					}
				}
			}										
			
			return true;			
		}
	}    
}
