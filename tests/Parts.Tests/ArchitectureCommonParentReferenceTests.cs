using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Layers.Framework;
using Xunit;

namespace Parts.Tests
{
	// 338 ParentReference: each KB object's property definition gets one parent property, whose
	// default refers to no descriptor.
	public class ArchitectureCommonParentReferenceTests
	{
		[Fact]
		public void DefineProperty_AddsOneParentPropertyDefaultingToNoDescriptor()
		{
			IGxPackageManager previous = PackageManager.Manager;
			try
			{
				PackageManager.Manager = new GeneralPackageManager();
				var props = new PropertiesDefinition("Sample");
				ParentReference.DefineProperty(props);
				ParentReference.DefineProperty(props);

				PropDefinition parent = Assert.Single(props);
				var reference = Assert.IsType<DescriptorReference>(parent.DefaultValue);
				Assert.Equal(Guid.Empty, reference.Guid);
				Assert.True(reference.IsDefault);
			}
			finally
			{
				PackageManager.Manager = previous;
			}
		}
	}
}
