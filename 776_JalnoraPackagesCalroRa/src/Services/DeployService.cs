/*
 * Builds a deployment manifest for a model and runs the current deploy strategy on it. SetModel
 * and SetCommandFactory (or the CommandFactory setter) must be called before Deploy. Deploy asks
 * each registered part provider that is enabled for the model for its manifest and merges them. It
 * then adds a fresh application guid, the KB name and the package path, writes Manifest.xml and
 * executes the strategy's command. Part providers and host configurations are kept in dictionaries
 * keyed by their Id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Commands.Deploy;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Services.Deploy;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.CalroRa.Services
{
	public class DeployService : AbstractService, IDeployService
	{
		private IDeployCommandFactory m_CommandFactory;
		private KBModel m_model;
		private Dictionary<Guid, IDeployPartProvider> m_Providers = new Dictionary<Guid, IDeployPartProvider>();
		private Dictionary<Guid, IHostConfiguration> m_Configurations = new Dictionary<Guid, IHostConfiguration>();

		public override Guid Id
		{
			get { return CalroRaServicesGuid.SDeployService; }
		}

		#region IDeployService Members
		
		public IDeployCommandFactory CommandFactory
		{
			get { return m_CommandFactory; }
			set { m_CommandFactory = value; }
		}

		public void AddPartProvider(IDeployPartProvider deployPartProvider)
		{
			if (deployPartProvider == null)
				throw new ArgumentNullException("deployPartProvider");

			// Registering a provider with an Id already present replaces the earlier one.
			m_Providers[deployPartProvider.Id] = deployPartProvider;
		}

		public void AddHostConfiguration(IHostConfiguration hostConfiguration)
		{
			if (hostConfiguration == null)
				throw new ArgumentNullException("hostConfiguration");

			m_Configurations[hostConfiguration.Id] = hostConfiguration;
		}

		public void Deploy()
		{
			Manifest man = new Manifest();
			BeldeLia model = new BeldeLia(m_model);
			// Unless a provider with its Guid was registered, the full KB provider is added on the
			// first Deploy and stays for later calls.
			if (!m_Providers.ContainsKey(FullKBDeployPartProvider.Guid))
				m_Providers.Add(FullKBDeployPartProvider.Guid, new FullKBDeployPartProvider());
			foreach (IDeployPartProvider provider in m_Providers.Values)
			{
				if (provider.IsEnabled(model))
				{
					man.Merge(provider.GetManifest(model));
				}
			}

			// Throws when no enabled provider contributed any item.
			if (man == null || man.Items.Count == 0)
				throw new Exception("No items found");

			man.ApplicationGuid = System.Guid.NewGuid();
			man.ApplicationName = model.Model.KB.Name;
			// For a KB named Sales the package path is <TargetFullPath>\Deploy\Sales.opc.
			man.Path = System.IO.Path.Combine(string.Concat(model.TargetFullPath, "\\Deploy"), model.Model.KB.Name + ".opc");
			SerializeManifest(man, model);

			DeployStrategyManager.Strategy.Create(null, m_CommandFactory, man).Do();
		}
		#endregion

		static void SerializeManifest(Manifest man, BeldeLia model)
		{
			// Manifest.xml goes to the web target folder, not the Deploy folder, and an existing
			// file is deleted first.
			string file = Path.Combine(model.WebTargetFullPath, "Manifest.xml");

			if (File.Exists(file))
				File.Delete(file);

			XmlSerializer serializer = new XmlSerializer(typeof(Manifest));
			using (var fs = new FileStream(file, FileMode.Create))
				serializer.Serialize(fs, man);
		}

		public void Deploy(BeldeLia from, BeldeLia to)
		{
			throw new NotImplementedException();
		}

		public void SetCommandFactory(IDeployCommandFactory factory)
		{
			this.CommandFactory = factory;
		}

		public void SetModel(KBModel model)
		{
			m_model = model;
		}
	}
}
