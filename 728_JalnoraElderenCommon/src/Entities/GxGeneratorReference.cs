/*
 * Wraps a category id, the value SetAsReorgGenerator stores under the model's ReorgEnvironment
 * property.
 */
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using static Jalnora.Elderen.Common.Objects.SDT;

namespace Jalnora.Elderen.Common.Entities
{
	[TypeConverter(typeof(GxGeneratorReferenceConverter))]
	public class GxGeneratorReference
	{
		public GxGeneratorReference(int id)
		{
			Id = id;
		}

		public int Id { get; set; }
	}
}
