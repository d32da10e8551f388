/*
 * Chooses and keeps one Docker executer for the active knowledge base, based on its
 * "UseDockerContainer" property and its generator type, and reacts to knowledge base events. The
 * field m_currentExecuter is the state all handlers share. Environment changes and closing stop
 * its container before replacing or clearing it, and version activation starts it. Saving checks
 * the DBMS before the save and applies it after.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Events;
using Elderen.Packages.Docker.Executers;
using Jalnora.Elderen.Common.Entities;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;
using System.Threading.Tasks;
using Jalnora.Elderen.Common;

namespace Elderen.Packages.Docker
{
	[Guid("D361363D-3218-4016-A9A7-2F7978CE329F")]
	internal class DockerExecuterService : AbstractServiceWithProgress, IDockerExecuterService
	{
		/// <summary>
		/// Shared by every handler below; null when Docker is off or no executer fits the
		/// generator.
		/// </summary>
		IDockerExecuter m_currentExecuter;
		public KBModel Model { get; set; }

		/// <summary>
		/// Replaces the stored executer on every call, so a property value other than exactly "Yes"
		/// clears it.
		/// </summary>
		public IDockerExecuter GetExecuter(GxEnvironment environment)
		{
			KBModel model = environment.Model;
			if (model.GetPropertyValue<string>("UseDockerContainer") == "Yes")
			{
				m_currentExecuter = InternalGetExecuter(model);
			}
			else
			{
				m_currentExecuter = null;
			}
			// Model tracks the executer: it holds the model only while an executer exists.
			Model = m_currentExecuter != null ? model : null;
			return m_currentExecuter;
		}

		IDockerExecuter InternalGetExecuter(KBModel model)
		{
			IDockerExecuter executer = null;
			try
			{
				// Only JavaTomcat and DotNetFramework get an executer, and any other generator
				// leaves it null. Errors from the lookup or the constructors are written to the
				// output and also yield null.
				GeneratorType generatorType = model.GetAs<BeldeLia>().Environment.GeneratorType;
				if (generatorType == GeneratorType.JavaTomcat)
				{
					executer = new JavaDockerExecuter(model);
				}
				if (generatorType == GeneratorType.DotNetFramework)
				{
					executer = new DotNetFrameworkDockerExecuter(model);
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			return executer;
		}

		#region Events
		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		public void OnEnvironmentChanged(object sender, KBEnvironmentEventArgs args)
		{
			if (m_currentExecuter != null)
			{
				// Blocks the handler until the old container stops, so it is down before the
				// executer is replaced or cleared.
				Task.Run(() => (m_currentExecuter as DockerExecuter).Docker.StopCotainer()).GetAwaiter().GetResult();
			}
			if (args.TargetModel.GetPropertyValue<string>("UseDockerContainer") != "Yes")
			{
				m_currentExecuter = null;
				return;
			}
			// A new executer is built for the target model and told the Docker setting applies;
			// the ?. skips this when no executer fits.
			m_currentExecuter = InternalGetExecuter(args.TargetModel);
			(m_currentExecuter as DockerExecuter)?.UseDockerPropertyChanged(args.TargetModel);
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		private void AfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			KBModel model = args.KBVersion.GetEnvironment().TargetModel;
			if (model.GetPropertyValue<string>("UseDockerContainer") == "Yes")
			{
				m_currentExecuter = InternalGetExecuter(model);
			}
			// Starts the container of whichever executer is stored once the optional rebuild above
			// has run.
			if (m_currentExecuter != null)
			{
				(m_currentExecuter as DockerExecuter).Docker.StartContainer();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		private void AfterCloseKB(object sender, EventArgs e)
		{
			if (m_currentExecuter != null)
			{
				(m_currentExecuter as DockerExecuter).Docker.StopCotainer();
			}
			// Cleared in every case, so the next knowledge base starts with no executer.
			m_currentExecuter = null;
		}

		[EventSubscription("event://KnowledgeBase/BeforeSaveKBModel")]
		public void OnBeforeSaveKBModel(object sender, KBModelCancelEventArgs args)
		{
			if (args.KBModel.GetPropertyValue<string>("UseDockerContainer") != "Yes")
			{
				return;
			}
			if (m_currentExecuter == null)
			{
				// GetExecuter also updates Model when it finds an executer.
				m_currentExecuter = GetExecuter(args.KBModel.GetAs<BeldeLia>().Environment);
			}
			if (m_currentExecuter != null)
			{
				string msg = string.Empty;
				// Setting Cancel together with the message from IsValidDBMS stops the save and
				// reports why.
				if (!(m_currentExecuter as DockerExecuter).IsValidDBMS(out msg))
				{
					args.Cancel = true;
					args.CancelMessage = msg;
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBModel")]
		public void OnAfterSaveKBModel(object sender, KBModelEventArgs args)
		{
			if (args.KBModel.GetPropertyValue<string>("UseDockerContainer") != "Yes")
			{
				return;
			}
			if (m_currentExecuter == null)
			{
				m_currentExecuter = GetExecuter(args.KBModel.GetAs<BeldeLia>().Environment);
			}
			if (m_currentExecuter != null)
			{
				// Applies the saved model's DBMS, blocking the handler until ChangeDBMS finishes.
				Task.Run(() => (m_currentExecuter as DockerExecuter).ChangeDBMS(args.KBModel)).GetAwaiter().GetResult();
			}
		}

		public void UseDockerChanged(KBModel model, PropertyValueChangedArgs e)
		{
			// Reuses the stored executer if there is one; otherwise builds one for this call only,
			// without storing it.
			IDockerExecuter executer = m_currentExecuter ?? InternalGetExecuter(model);
			(executer as DockerExecuter)?.UseDockerPropertyChanged(model);
		}
		#endregion Events
	}
}
