/*
 * Supplies default-template file names for object parts. On first use it reads type, part and
 * template mappings from an XML file beside the assembly and then from one in the user's app-data
 * folder. InitializeProviderData then resolves a target's object and part types to a template
 * name. GetTemplate turns that name into a path under a Defaults folder and adds standard
 * assemblies and imports to the generator parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.CalroRa
{
	class DefaultProvider : IDefaultProvider
	{
		#region Members

		/// <summary>
		/// Appended to every GeneratorParameters passed to GetTemplate, as assembly references and
		/// namespace imports respectively.
		/// </summary>
		private static string[] ms_StandardAssemblies = new string[] { "Jalnora.Elderen.Common", "Jalnora.Architecture.Common" };
		private static string[] ms_StandardImports = new string[] { "Jalnora.Elderen.Common", "Jalnora.Elderen.Common.Objects", "Jalnora.Elderen.Common.Parts" };

		/// <summary>
		/// Object type Id to part type Id to template file name, filled once by Initialize.
		/// </summary>
		private Dictionary<Guid, Dictionary<Guid, string>> m_Templates = new Dictionary<Guid, Dictionary<Guid, string>>();
		private object m_InitializationLock = new object();
		private bool m_Initialized = false;

		#endregion

		#region IDefaultProvider interface implementation

		public string Id { get { return "gx"; } }

		// Not hidden: the default of the providers (BaseDefaultProvider).
		public DefaultProviderOptions Options { get { return DefaultProviderOptions.None; } }

		private void Initialize()
		{
			// The lock and flag load the files once even with concurrent callers; the flag is set
			// only after both loads, so an exception leaves it unset and the next call tries
			// again.
			lock (m_InitializationLock)
			{
				if (m_Initialized)
					return;

				LoadTemplates(Path.Combine(AssemblyHelper.GetAssemblyDirectory(), "ElderenTemplates.xml"));
				// Loaded second, so user entries replace shipped ones for the same object and part
				// type.
				LoadTemplates(Path.Combine(PathHelper.UserAppDataPath, "UserElderenDefaults.xml"));
				m_Initialized = true;
			}
		}

		private void LoadTemplates(string file)
		{
			if (!File.Exists(file))
				return;

			var doc = new XmlDocument();
			// With no resolver, the loader does not fetch external resources the document refers
			// to.
			doc.XmlResolver = null;
			doc.Load(file);
			foreach (XmlNode node in doc.SelectNodes("/Defaults/KBObject"))
			{
				// Unknown object types are skipped; a known type gets its dictionary on its first
				// part even if that part type turns out unknown.
				KBObjectDescriptor d = PackageManager.Manager.GetKBObjectDescriptor(node.Attributes["Type"].Value);
				if (d == null)
					continue;

				foreach (XmlNode nodePart in node.SelectNodes("KBObjectPart"))
				{
					Dictionary<Guid, string> dictionary;
					if (!m_Templates.TryGetValue(d.Id, out dictionary))
					{
						dictionary = new Dictionary<Guid, string>();
						m_Templates[d.Id] = dictionary;
					}

					KBObjectPartDescriptor pd = PackageManager.Manager.GetKBObjectPartDescriptor(nodePart.Attributes["Type"].Value);
					if (pd == null)
						continue;

					dictionary[pd.Id] = nodePart.Attributes["Template"].Value;
				}
			}
		}

		public bool InitializeProviderData(IApplyDefaultTarget target, out string providerData)
		{
			Initialize();

			Dictionary<Guid, string> dictionary;
			// Returns false with null data when the target has no part or no template is mapped
			// for its types.
			if (target.Part != null && m_Templates.TryGetValue(target.Object.Type, out dictionary))
			{
				string file;
				if (dictionary.TryGetValue(target.Part.Type, out file))
				{
					providerData = file;
					return true;
				}
			}

			providerData = null;
			return false;
		}

		public bool GetTemplate(IApplyDefaultTarget target, string providerData, out string templatePath, GeneratorParameters parameters)
		{
			SetParameters(parameters);

			// Example: providerData "N" gives the assembly directory plus Defaults/N; whether the
			// file exists is not checked, and the result is always true.
			templatePath = Path.Combine(Path.Combine(AssemblyHelper.GetAssemblyDirectory(), "Defaults"), providerData);
			return true;
		}

		private void SetParameters(GeneratorParameters parameters)
		{
			parameters.Assemblies.AddRange(ms_StandardAssemblies);
			parameters.Imports.AddRange(ms_StandardImports);
		}

		public bool ShouldApplyTemplate(IApplyDefaultTarget target, string providerData)
		{
			return true;
		}

		public bool UpdateReference(IApplyDefaultTarget target, EntityReference reference)
		{
			return false;
		}

		#endregion
	}
}
