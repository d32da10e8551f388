using System;
using Jalnora.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Collections;

namespace Jalnora.Udm.Layers.Common.Collections
{
	[Serializable]
	public class UdmModelCollection : BaseCollection<IUdmModel>, IUdmModelCollection
	{
		public UdmModelCollection()
			: base()
		{ }
	}
}
