/*
 * Supplies a model's structured types: SDT types are loaded through SDTLoader, and transaction
 * types are collected from each transaction whose name fits the hint.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Types
{
	public class KBModelDataTypeProvider : IModelDataTypeProvider
	{
		private readonly KBModel m_Model;

		/// <summary>
		/// A null model is rejected here, so KB and Model never fail for a missing model.
		/// </summary>
		public KBModelDataTypeProvider(KBModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");
			m_Model = model;
		}

		public KnowledgeBase KB
		{
			get { return Model.KB; }
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		public IEnumerable<StructuredTypeInfo> GetSdtTypes(bool allLevels, string nameHint)
		{
			return SDTLoader.GetDatatypes(Model, allLevels, nameHint);
		}

		public IEnumerable<StructuredTypeInfo> GetTransactionTypes(string nameHint)
		{
			foreach (Jalnora.Elderen.Common.Objects.Transaction trn in Jalnora.Elderen.Common.Objects.Transaction.GetAll(Model))
			{
				// An empty hint includes every transaction; otherwise the hint must begin with the
				// transaction name, ignoring case, so hint "CustomerAddress" matches transaction
				// "Customer".
				if (String.IsNullOrEmpty(nameHint) || nameHint.StartsWith(trn.Name, StringComparison.InvariantCultureIgnoreCase))
				{
					foreach (StructuredTypeInfo sti in trn.GetStructuredTypes())
					{
						yield return sti;
					}
				}
			}
		}
	}
}
