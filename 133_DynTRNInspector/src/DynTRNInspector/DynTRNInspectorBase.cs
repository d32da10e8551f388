/*
 * Abstract base for inspectors: subclasses implement Initialize and an async Inspect that returns
 * success, inspector info and a reason. They must call the protected Initialize(config) before
 * BuildAttName reads Config.
 */
using System.Threading.Tasks;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Newtonsoft.Json;

namespace DynTRNInspector
{
	public abstract class DynTRNInspectorBase : IDynTRNInspector
	{
		public abstract void Initialize(KBModel kbModel, string serviceUri, string user, string password, string additionalInfo, ImportConfig config);
		public abstract Task<(bool succeeded, ServiceInspectorInfo inspectorInfo, string reason)> Inspect();

		private ImportConfig Config { get; set; }

		protected void Initialize(ImportConfig config)
		{
			Config = config;
		}

		/// <summary>
		/// Without NormalizeModel the table name is prefixed, so "Cust" and "Id" give "CustId";
		/// with it the result is "Id".
		/// </summary>
		protected string BuildAttName(string tblName, string name)
		{
			if (!Config.NormalizeModel)
				return tblName + name;
			else
				return name;
		}
	}
}
