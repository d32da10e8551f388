using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Generators
{
	public class ModelData : IModelData
	{
		public ModelData(KBModel model, GxEnvironment env)
		{
			m_Model = model;

			m_env = env;
		}

		private KBModel m_Model;
		protected GxEnvironment m_env;

		public virtual IEnumerable<object> Select(IObjectListCommand query, IDictionary<string, object> context)
		{
			// Default yields exactly one placeholder object, never an empty sequence, so callers
			// iterating without an override still run their loop body once.
			yield return new object();
		}

		public virtual IEnumerable<object> SelectMains(IObjectListCommand query, IDictionary<string, object> context)
		{
			yield return new object();
		}

		public virtual IEnumerable<object> Select(object obj, object query, IDictionary<string, object> context)
		{
			yield return new object();
		}

		public virtual bool CheckCondition(string condition, object item, IDictionary<string, object> context)
		{
			// Every condition is false unless a subclass overrides this.
			return false;
		}

		public virtual Guid GetTypeOfItem(object item, IDictionary<string, object> context)
		{
			// Guid.Empty means no type is known for the item.
			return Guid.Empty;
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		//datamodel
		public String Name
		{

			get { return m_Model.Name; }
		}

		public String CompanyName
		{
			get { return "jalnora"; }
		}

		public String KBName
		{
			// Strips only plain spaces and lowercases, so "My Kb" gives "mykb"; tabs or other
			// whitespace stay in the name.
			get { return m_Model.KB.Name.Replace(" ", "").ToLower(); }
		}
		public String TargetPath
		{
			get { return m_Model.GetAs<BeldeLia>().WebTargetFullPath; }
		}

		public String MobileTargetFullPath
		{
			get { return m_Model.GetAs<BeldeLia>().MobileTargetFullPath; }
		}

	}
}
