/*
 * Picks a Docker executor for a model based on its generator type, keeps the last one in
 * m_currentExecutor, and calls StopCotainer on it when the KB environment changes, the active
 * version changes or the KB closes. GetExecutor builds an executor through InternalGetExecutor
 * only when the "UseDockerContainer" property equals "Yes", and clears the stored executor
 * otherwise. InternalGetExecutor maps three generator types to executor classes and returns null
 * for any other type. It also returns null on an exception, writing the messages to output.
 * UseDockerChanged reuses the current executor or builds a new one, and resets the property when
 * there is none or the executor reports false.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using GeneXus.Packages.Docker.BL.Executors;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace GeneXus.Packages.Docker.BL
{
    [Guid("D361363D-3218-4016-A9A7-2F7978CE329F")]
    internal class DockerExecutorService : AbstractServiceWithProgress, IDockerExecutorService
    {
        /// <summary>
        /// GetExecutor reads this property and UseDockerChanged resets it; only the exact string
        /// "Yes" turns Docker use on.
        /// </summary>
        private const string USE_DOCKER_PROPERTY = "UseDockerContainer";

        /// <summary>
        /// Holds the model passed to GetExecutor only when an executor was produced, and null
        /// otherwise.
        /// </summary>
        public KBModel Model { get; set; }
        /// <summary>
        /// Set by GetExecutor and cleared in AfterCloseKB; every event handler does nothing while
        /// it is null.
        /// </summary>
        private IDockerExecutor m_currentExecutor; 

        public IDockerExecutor GetExecutor(GxGenerator environment)
        {
            KBModel model = environment.Model;

            bool isInUse = model.GetPropertyValue<string>(USE_DOCKER_PROPERTY) == "Yes";

            if (isInUse)
            {
                m_currentExecutor = InternalGetExecutor(model);
            }
            else
            {
                m_currentExecutor = null;
            }
            // Keeps Model in step with m_currentExecutor: a model with Docker off, or whose
            // generator has no executor, leaves Model null.
            Model = m_currentExecutor != null ? model : null;

            return m_currentExecutor;
        }

        private IDockerExecutor InternalGetExecutor(KBModel model)
        {
            IDockerExecutor executor = null;
            try
            {

                // Only the three generator types below get an executor; any other type falls
                // through and leaves executor null.
                switch (model.GetAs<BeldeLia>().Generator.GeneratorType)
                {
                    case Jalnora.Elderen.Common.Entities.GeneratorType.DotNetFramework:
                        executor = new DotNetFrameworkDockerExecutor(model);
                        break;

                    case Jalnora.Elderen.Common.Entities.GeneratorType.DotNetCore:
                        executor = new DotNetCoreDockerExecutor(model);
                        break;

                    case Jalnora.Elderen.Common.Entities.GeneratorType.Java:
                        executor = new JavaDockerExecutor(model);
                        break;

                }
            }
            catch(AggregateException aex)
            {
                // Starts at the first inner exception, so the AggregateException's own message is
                // not written, only each nested cause's message.
                for (Exception ex = aex.InnerException; ex != null; ex = ex.InnerException)
                    CommonServices.Output.AddErrorLine(ex.Message);
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex.Message);
            }

            return executor;
        }

        [EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
        public void OnEnvironmentChanged(object sender, KBEnvironmentEventArgs args)
        {
            if (m_currentExecutor != null)
            {
                // Started without awaiting, so the handler returns before the container stop
                // completes.
                Task.Run(async () =>
                    {
                        return await (m_currentExecutor as DockerExecutor).Docker.StopCotainer();
                    });
            }                
        }

        [EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
        private void AfterSetActiveVersion(object sender, KBVersionEventArgs args)
        {
           
            if (m_currentExecutor != null)
            {
                Task.Run(async () =>
                {
                    return await (m_currentExecutor as DockerExecutor).Docker.StopCotainer();
                });
            }
             
           
        }

        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        async private void AfterCloseKB(object sender, EventArgs e)
        {
            if (m_currentExecutor != null)
                await (m_currentExecutor as DockerExecutor).Docker?.StopCotainer();          
            m_currentExecutor = null;
        }

        public async void UseDockerChanged(KBModel model, PropertyValueChangedArgs e)
        {
            // A newly built executor is used only for this call and is not stored in
            // m_currentExecutor.
            var executer = m_currentExecutor ?? InternalGetExecutor(model);

            if (executer == null)
            {
                // When this generator has no executor, the Docker setting is reset and nothing
                // else runs.
                model.ResetProperty(USE_DOCKER_PROPERTY);
                return;
            }

            bool result = await Task.Run(async () =>
            {
                return await (executer as DockerExecutor)?.UseDockerPropertyChanged(model);
            });

            // A false result from the executor also resets the property.
            if (!result)
            {
                model.ResetProperty(USE_DOCKER_PROPERTY);
            }
        }
    }
}
