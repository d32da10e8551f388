/*
 * Build task that runs the OpenAPI import in batch mode, so generated objects are merged and
 * imported into the knowledge base. It finds or creates the parent from ParentQualifiedName, then
 * calls the generator inside its own output section. Output listeners are subscribed for the run,
 * and the finally block always closes the section and unsubscribes.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.MsBuild.Common;
using SwaggerInspector.Resources;
using System;

namespace SwaggerInspector.Tasks
{
	public class CreateProcsFromSwagger : JalnoraTask
	{
		public string SwaggerUrl { get; set; }
		public string ParentQualifiedName { get; set; }
		public string OutputDirectory { get; set; }
		public string MethodsToImport { get; set; }

		/// <summary>
		/// Returns false without doing anything when SwaggerUrl is empty, and true when there is no
		/// KB.
		/// </summary>
		public override bool Execute()
		{
			bool ret = true;
			if (KB != null)
			{
				if (string.IsNullOrEmpty(SwaggerUrl))
				{
					return false;
				}
				OutputSubscribe();

				try
				{
					CheckValidParameters();

					CommonServices.Output.StartSection("Create Procs from Swagger", "Create Procs from Swagger");

					SwaggerInspectorGenerator generator = new SwaggerInspectorGenerator(KB.DesignModel);

					IKBObjectParent parent = GetKBObjectParent();
					if (parent == null)
					{
						ret = false;
					}
					else
					{
						generator.Generate(SwaggerUrl, parent, OutputDirectory, MethodsToImport, true);
					}
				}
				catch (Exception e)
				{
					TraceManager.Error("Could not create procs from OpenAPI", e);
					CommonServices.Output.AddErrorLine(e.Message);
					if (e.InnerException != null)
						CommonServices.Output.AddErrorLine(e.InnerException.Message);
					ret = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Create Procs from Swagger", "Create Procs from Swagger", ret);
					OutputUnsubscribe();
				}
			}
			return ret;
		}

		private void CheckValidParameters()
		{
		}

		/// <summary>
		/// An empty name means the root module. Otherwise a module is looked up first and then a
		/// folder. When neither exists, a new Module is created and named with the whole qualified
		/// name, e.g. Sales.Api gives a module named Sales.Api.
		/// </summary>
		private IKBObjectParent GetKBObjectParent()
		{
			IKBObjectParent parent;
			if (string.IsNullOrEmpty(ParentQualifiedName))
			{
				parent = Module.GetRoot(KB.DesignModel);
			}
			else
			{
				QualifiedName qualifiedName = new QualifiedName(ParentQualifiedName);
				parent = Module.Get(KB.DesignModel, qualifiedName);
				if (parent == null)
				{
					parent = Folder.Get(KB.DesignModel, qualifiedName);
				}
				if (parent == null)
				{
					Module module = KBObject.Create(KB.DesignModel, typeof(Module).GUID) as Module;
					module.Name = ParentQualifiedName;
					parent = module;
				}
			}
			return parent;
		}
	}
}
