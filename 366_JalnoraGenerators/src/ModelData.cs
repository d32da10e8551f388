/*
 * Wraps a KB model and a generator environment behind IModelData, exposing names and target paths
 * read from the model. Its query, condition and type members return fixed results that subclasses
 * may override. The interface's object-typed Select and SelectMains cast the query and forward it
 * to the virtual overloads, so overriding those overloads also covers calls made through the
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
			// Yields a single new object whatever the query and context.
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
			// Every condition evaluates to false unless a subclass overrides this.
			return false;
		}

		public virtual Guid GetTypeOfItem(object item, IDictionary<string, object> context)
		{
			// Guid.Empty comes back for every item.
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
			// Spaces are removed before lowering, so a KB named "My Sales KB" gives "mysaleskb".
			get { return m_Model.KB.Name.Replace(" ", "").ToLower(); }
		}
		public String TargetPath
		{
			// Both target paths come from the model's BeldeLia part; the web path serves as the
			// general target path.
			get { return m_Model.GetAs<BeldeLia>().WebTargetFullPath; }
		}

		public String MobileTargetFullPath
		{
			get { return m_Model.GetAs<BeldeLia>().MobileTargetFullPath; }
		}


		// The members below are the later IModelData's (366 SmartDevicesAdapter.cs), which this
		// older form lacked; written from their callers (GeneratorInstance, UIGeneratorExtension).
		// The query of the later form is the object list command of this one.
		IEnumerable<object> IModelData.Select(object query, IDictionary<string, object> context)
		{
			// A query that is not an IObjectListCommand arrives as null; the base overloads never
			// read the query.
			return Select(query as IObjectListCommand, context);
		}

		IEnumerable<object> IModelData.SelectMains(object query, IDictionary<string, object> context)
		{
			return SelectMains(query as IObjectListCommand, context);
		}

		public virtual IList<Jalnora.Architecture.Interfaces.IMetadataKBObject> GetLanguages()
		{
			// ToList builds a new list on each call.
			return Language.GetAll(m_Model).Cast<Jalnora.Architecture.Interfaces.IMetadataKBObject>().ToList();
		}

		public virtual bool IsBusinessComponent(Jalnora.Architecture.Interfaces.IMetadataKBObject obj)
		{
			Transaction transaction = obj as Transaction;
			// Only a Transaction flagged as a business component counts; null or any other object
			// gives false.
			return transaction != null && transaction.IsBusinessComponent;
		}

		public virtual Jalnora.Packages.Generators.GeneratorExtension GetExtension(IDictionary<string, object> context)
		{
			// This model data names no generator extension; UIGeneratorExtension then generates nothing.
			return null;
		}
	}
}
