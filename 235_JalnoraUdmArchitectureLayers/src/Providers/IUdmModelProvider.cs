/*
 * Declares lookups for UDM model records: one by key returning a single record, two by KB string
 * returning sequences.
 */
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using System;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	public interface IUdmModelProvider
	{
		UdmModelData Get(UdmModelKey udmModelKey);
		IEnumerable<UdmModelData> GetByKB(String kB);


		IEnumerable<UdmModelData> GetByKB_ModelName(String kB, String modelName);
	}
}
