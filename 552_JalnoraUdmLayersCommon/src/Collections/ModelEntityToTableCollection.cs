using System;
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Factories;

namespace Jalnora.Udm.Layers.Common.Collections
{
	[Serializable]
	public class ModelEntityToTableCollection : BaseCollection<IModelEntityToTable>, IModelEntityToTableCollection
	{
		public ModelEntityToTableCollection()
			: base()
		{ }

		/// <summary>A new entry, made by the knowledge base's factory from the data, added to the collection.</summary>
		public IModelEntityToTable CreateNew(ModelEntityToTableData data)
		{
			IModelEntityToTable modelEntityToTable = Factories.ModelEntityToTableFactory.CreateModelEntityToTable(data);
			Add(modelEntityToTable);
			return modelEntityToTable;
		}
	}
}
