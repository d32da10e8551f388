using System;
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Collections;

namespace Jalnora.Udm.Layers.Common.Collections
{
	[Serializable]
	public class ModelEntityVersionCollection : BaseCollection<IModelEntityVersion>, IModelEntityVersionCollection
	{
		public ModelEntityVersionCollection()
			: base()
		{ }
	}
}
