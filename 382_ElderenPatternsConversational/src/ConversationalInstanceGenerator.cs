/*
 * Fills a new conversational pattern instance with default content and declares the object kinds
 * it depends on. Generate wraps the instance model and seeds a greetings flow and a hello-world
 * flow through the resolver helpers. Only then does it pass the instance to the modules manager
 * for validation and import, so that step already sees the default flows.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational
{
	class ConversationalInstanceGenerator : Jalnora.Packages.Patterns.Custom.DefaultInstanceGenerator
	{
		public override void Generate(KBObject baseObject, PatternInstance instance)
		{
			GenerateStandaloneDefault(instance);
			Helpers.ModulesManager.ValidateAndImport(instance, true);
		}

		/// <summary>
		/// Adds transaction, procedure, table and attribute descriptors to the caller's list and
		/// always reports success.
		/// </summary>
		public override bool GetDependencies(IList<KBObjectDescriptor> dependencies)
		{
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(Jalnora.Elderen.Common.ObjClass.Transaction));
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(Jalnora.Elderen.Common.ObjClass.Procedure));
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(Jalnora.Elderen.Common.ObjClass.Table));
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(Jalnora.Elderen.Common.ObjClass.Attribute));

			return true;
		}

		private void GenerateStandaloneDefault(PatternInstance instance)
		{
			string guid = instance.Guid.ToString();
			ConversationalInstance model = new ConversationalInstance(instance.Model);
			Resolvers.ConversationalInstanceInit.SetGreetingsFlow(model, instance);
			Resolvers.ConversationalInstanceInit.SetHelloWorld(model, instance);
		}
	}
}
