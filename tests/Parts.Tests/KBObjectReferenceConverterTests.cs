using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 338's KBObjectReferenceConverter takes any ITypedReference (found by the interface's full
	/// name) and makes a reference to the key it gives.
	/// </summary>
	public class KBObjectReferenceConverterTests
	{
		private class TypedReference : ITypedReference
		{
			public EntityKey Guid { get; set; }
		}

		[Fact]
		public void TypedReferenceConvertsToAReferenceOfItsKey()
		{
			KBObjectReferenceConverter converter = new KBObjectReferenceConverter();
			EntityKey key = new EntityKey(new Guid("11111111-2222-3333-4444-555555555555"), 7);

			Assert.True(converter.CanConvertFrom(null, typeof(TypedReference)));
			KBObjectReference reference = (KBObjectReference)converter.ConvertFrom(null, null, new TypedReference { Guid = key });
			Assert.Equal(key, reference.EntityKey);
		}
	}
}
