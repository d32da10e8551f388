using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.UI.Common.CustomTypes;
using Xunit;
using BasicImages = Jalnora.Elderen.UI.Common.CustomTypes.ElderenTypeExtension.BasicImages;

namespace Parts.Tests
{
	public class ElderenTypeExtensionTests
	{
		[Fact]
		public void Categories_GetTheirPickerImage_AndTheirStartingState()
		{
			Assert.Equal((int)BasicImages.BasicCategory, ElderenType.DefaultCategories.BASIC.GetImageIndex());
			Assert.Equal((int)BasicImages.SdtCategory, ElderenType.DefaultCategories.SDT.GetImageIndex());
			Assert.Equal((int)BasicImages.ExternalObjectCategory, ElderenType.DefaultCategories.EXTOBJ.GetImageIndex());
			Assert.Equal((int)BasicImages.DomainCategory, ElderenType.DefaultCategories.DOMAIN.GetImageIndex());

			Assert.False(ElderenType.DefaultCategories.BASIC.IsCollapsed());
			Assert.True(ElderenType.DefaultCategories.SDT.IsCollapsed());
		}

		[Theory]
		[InlineData(4, BasicImages.Numeric)]
		[InlineData(251, BasicImages.BusinessComponentCategory)]
		[InlineData(252, BasicImages.BusinessComponentCategory)]
		[InlineData(9999, BasicImages.Default)]
		public void DataTypeIds_MapToTheirImage_UnknownOnesToTheDefault(int typeId, BasicImages image)
		{
			Assert.Equal((int)image, ElderenTypeExtension.GetTypeImageIdx(typeId));
		}
	}
}
