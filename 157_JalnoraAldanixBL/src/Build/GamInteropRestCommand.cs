/*
 * Base for build commands that talk to the workflow runtime over HTTP instead of launching local
 * programs. Whether to run depends on the KB setting "DisableGamRolesSync" and on a property that
 * differs when the tool runs standalone or integrated. InvokeRestMethod finds the runtime's base
 * URL, serializes the arguments to a JSON object, posts it with the given headers and returns the
 * response text. The target path is either "wfrest/<method>" or "<method>.aspx".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Text;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using Genexus = Jalnora.Elderen;

using Newtonsoft.Json;

namespace Jalnora.Aldanix.BL.Build
{
	internal class GamInteropRestCommand : BaseBuildCommand
	{
		#region Variables

		private readonly object m_Lock = new object();
		private KBModel m_TargetModel;
		private GxGenerator m_WFEnv;

		#endregion

		public GamInteropRestCommand(KBModel targetModel)
		{
			if (targetModel == null)
				throw new ArgumentNullException("targetModel");

			m_TargetModel = targetModel;

			// Fails at construction when the model has no workflow generator.
			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");
		}

		#region Overrides

		public override CommandKey Key
		{
			get { return new CommandKey(); }
		}

		protected KBModel TargetModel
		{
			get { return m_TargetModel; }
		}

		protected GxGenerator WFEnv
		{
			get { return m_WFEnv; }
		}

		protected override bool GetExecutionRequired()
		{
			// The opt-out is checked first and overrides both properties below.
			if (Genexus.Common.ConfigGx.ConfigGx.GetValue(this.m_TargetModel.KB, "DisableGamRolesSync") == "true")
				return false;

            // Standalone runs use the model's own PWFEnableGamRolesSynchronization Yes/No
            // property. Integrated runs use the design model's EnableIntegratedSecurity flag.
            return AldanixInfoHelper.IsStandaloneRunning ? 
                ((PropertiesObject)this.m_TargetModel).GetPropertyValue<YesNo>("PWFEnableGamRolesSynchronization") == YesNo.Yes :
                ((PropertiesObject)this.m_TargetModel.GetDesignModel()).GetPropertyValue<bool>("EnableIntegratedSecurity");
        }

		#endregion

		/// <summary>
		/// Throws GxException when no runtime URL is configured. WebClient throws WebException for
		/// failed requests or error status codes, so callers get an exception rather than an error
		/// string.
		/// </summary>
		protected static string InvokeRestMethod(GxGenerator wfEnv, bool rest, string methodName, IDictionary<string, string> headers, IDictionary<string, object> args)
		{
			string webRoot = GetWebRoot(wfEnv);
			if (string.IsNullOrEmpty(webRoot))
				throw new GxException("Workflow runtime URL not set in current environment");

			// The whole dictionary becomes one JSON object. For example, a single "data" entry
			// becomes {"data":"..."}.
			string content = JsonConvert.SerializeObject(args);

			using (var client = new WebClient())
			{
				headers.ToList().ForEach(kv => client.Headers.Add(kv.Key, kv.Value));
				// With rest true the URL is "<webRoot>wfrest/<methodName>", otherwise
				// "<webRoot><methodName>.aspx". The body is encoded with Encoding.Default in both
				// cases.
				byte[] response = rest ?
					client.UploadData(webRoot + "wfrest/" + methodName, "POST", Encoding.Default.GetBytes(content)) :
					client.UploadData(webRoot + GetActualMethodName(wfEnv, methodName), "POST", Encoding.Default.GetBytes(content));

				return Encoding.Default.GetString(response);
			}
		}

		/// <summary>
		/// Standalone runs read PWFRuntimeURL from the generator's model. Integrated runs take the
		/// WebRoot property with every "/servlet" removed, so "app/servlet" becomes "app". A
		/// missing trailing slash is then added, giving "app/". An empty or null value is returned
		/// unchanged.
		/// </summary>
		private static string GetWebRoot(GxGenerator wfEnv)
		{
			string webRoot = null;
			if (AldanixInfoHelper.IsStandaloneRunning)
			{
				webRoot = ((PropertiesObject)wfEnv.Model).GetPropertyValue<string>("PWFRuntimeURL");
			}
			else
			{
				webRoot = wfEnv.Properties.GetPropertyValue<string>("WebRoot").Replace("/servlet", string.Empty);
			}

			if (!string.IsNullOrEmpty(webRoot) && !webRoot.EndsWith("/"))
				webRoot += "/";

			return webRoot;
		}

		private static string GetActualMethodName(GxGenerator wfEnv, string method)
		{
			// The environment argument does not affect the result, and ".aspx" is always appended.
			return method + ".aspx";
		}
	}
}
