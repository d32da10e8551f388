/*
 * Maps data types and type categories to indexes in the BasicImages enum and turns such an index
 * into a bitmap. Category overloads look up the category's base type in one table, and data-type
 * overloads look up a numeric type id in another. Anything missing from a table falls back to
 * Default, index 0. GetImage then switches on the index to pick an image resource, and IsCollapsed
 * uses a third table to tell whether a category starts collapsed.
 */
using System.Drawing;
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Helpers.GDI;
using Image = System.Drawing.Image;

namespace Jalnora.Elderen.UI.Common.CustomTypes
{
	public static class ElderenTypeExtension
	{
		/// <summary>
		/// Values count up from 0 in declaration order and serve as image indexes; for example,
		/// Numeric is 6 and VarChar is 7.
		/// </summary>
		public enum BasicImages
		{
			Default,
			Bitmap,
			Character,
			Date,
			DateTime,
			LongVarChar,
			Numeric,
			VarChar,
			ExtendedTypeCategory,
			WebServicesCategory,
			WebService,
			SdtCategory,
			Sdt,
			BLOB,
			BasicCategory,
			/// <summary>
			/// Set to 14, the same value as BasicCategory, so both names share index 14. The
			/// members after it continue from 15: ExternalObjectCategory is 15 and None is 26.
			/// </summary>
			DomainCategory = 14,
			ExternalObjectCategory,
			BusinessComponentCategory,
			Audio,
			Video,
			Guid,
			Boolean,
			Geography,
			GeoLine,
			GeoPoint,
			GeoPolygon,
			BinaryFile,
			None
		}

		static BasicImages DEFAULT = BasicImages.Default;

		/// <summary>
		/// StructuredComplex, StructuredCollection and StructuredTransaction all share the SDT
		/// category image, and Name shares the basic category image.
		/// </summary>
		static Dictionary<ObjectBaseTypeValue, BasicImages> m_MapCategoryTypeImages = new Dictionary<ObjectBaseTypeValue, BasicImages>()
		{
			{ObjectBaseTypeValue.Basic,					BasicImages.BasicCategory},
			{ObjectBaseTypeValue.Extended,				BasicImages.ExtendedTypeCategory},
			{ObjectBaseTypeValue.StructuredComplex,		BasicImages.SdtCategory},
			{ObjectBaseTypeValue.StructuredCollection,	BasicImages.SdtCategory},
			{ObjectBaseTypeValue.BusinessComponent,		BasicImages.BusinessComponentCategory},
			{ObjectBaseTypeValue.StructuredTransaction,	BasicImages.SdtCategory},
			{ObjectBaseTypeValue.ExternalObject,		BasicImages.ExternalObjectCategory},
			{ObjectBaseTypeValue.Name,					BasicImages.BasicCategory},
		};

		/// <summary>
		/// Returns the mapped enum value as an int; for example, BusinessComponent gives 16. A base
		/// type with no entry gives 0 (Default).
		/// </summary>
		public static int GetImageIndex(this ElderenType.Category category)
		{
			BasicImages image = DEFAULT;
			if (m_MapCategoryTypeImages.ContainsKey(category.BaseType))
			{
				image = m_MapCategoryTypeImages[category.BaseType];
			}

			return (int)image;
		}

		/// <summary>
		/// Wraps the category in ElderenType.Category so that both category forms resolve through
		/// the same table.
		/// </summary>
		public static int GetImageIndex(this DataTypeCategory category)
		{
			return new ElderenType.Category(category).GetImageIndex();
		}

		/// <summary>
		/// Only Basic is listed as not collapsed; every other listed base type starts collapsed.
		/// </summary>
		static Dictionary<ObjectBaseTypeValue, bool> m_MapCategoryIsCollapsed = new Dictionary<ObjectBaseTypeValue, bool>()
		{
			{ObjectBaseTypeValue.Basic,					false},
			{ObjectBaseTypeValue.Extended,				true},
			{ObjectBaseTypeValue.StructuredComplex,		true},
			{ObjectBaseTypeValue.StructuredCollection,	true},
			{ObjectBaseTypeValue.ExternalObject,		true},
			{ObjectBaseTypeValue.BusinessComponent,		true},
			{ObjectBaseTypeValue.Name,					true},
		};

		/// <summary>
		/// A base type with no entry, such as StructuredTransaction, counts as not collapsed.
		/// </summary>
		public static bool IsCollapsed(this ElderenType.Category category)
		{
			bool isCollapsed = false;
			if (m_MapCategoryIsCollapsed.ContainsKey(category.BaseType))
			{
				isCollapsed = m_MapCategoryIsCollapsed[category.BaseType];
			}

			return isCollapsed;
		}


		/// <summary>
		/// AttCustomType and IDataType both go through GetTypeImageIdx with their numeric type id.
		/// </summary>
		public static int GetImageIndex(this AttCustomType typeId)
		{
			return GetTypeImageIdx(typeId.DataType);
		}

		public static int GetImageIndex(this IDataType type)
		{
			return GetTypeImageIdx((int)type.DataType);
		}


		/// <summary>
		/// Keys are numeric type ids, and several ids can share an image; for example, 251 and 252
		/// both map to BusinessComponentCategory.
		/// </summary>
		static Dictionary<int,BasicImages> m_MapTypeImages = new Dictionary<int, BasicImages>()
		{
			{ 93,	BasicImages.Audio },
			{ 14,	BasicImages.BLOB },
			{ 112,	BasicImages.BinaryFile },
			{ 7,	BasicImages.Bitmap },
			{ 15,	BasicImages.Boolean },
			{ 5,	BasicImages.Character },
			{ 6,	BasicImages.Date },
			{ 12,	BasicImages.DateTime },
			{ 45,	BasicImages.Guid },
			{ 8,	BasicImages.LongVarChar },
			{ 4,	BasicImages.Numeric },
			{ 13,	BasicImages.VarChar },
			{ 92,	BasicImages.Video },
			{ 256,	BasicImages.ExternalObjectCategory },
			{ 254,	BasicImages.Sdt },
			{ 252,	BasicImages.BusinessComponentCategory },
			{ 251,	BasicImages.BusinessComponentCategory },
			{ 102,	BasicImages.Geography },
			{ 104,	BasicImages.GeoLine },
			{ 103,	BasicImages.GeoPoint },
			{ 105,	BasicImages.GeoPolygon }
		};

		/// <summary>
		/// For example, id 4 finds Numeric and returns 6, while an id absent from the table returns
		/// 0.
		/// </summary>
		public static int GetTypeImageIdx(int typeId)
		{
			BasicImages image = DEFAULT;
			if (m_MapTypeImages.ContainsKey(typeId))
			{
				image = m_MapTypeImages[typeId];
			}

			return (int)image;
		}

		/// <summary>
		/// Load and return type image by index (IImageListIndexer.ImageIndex)
		/// </summary>
		public static Image GetImage(int index)
		{
			// The success flag is not checked; whatever value comes out is used by the switch.
			// Values with no case, such as None or Default, get the default data type image.
			EnumHelper.TryParse<BasicImages>(index, out var enumVal);

			switch (enumVal)
			{
				case BasicImages.Bitmap:
					return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.Image);
				case BasicImages.Character:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Character);
				case BasicImages.Date:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Date);
				case BasicImages.DateTime:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_DateTime);
				case BasicImages.LongVarChar:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_LongVarchar);
				case BasicImages.Numeric:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Numeric);
				case BasicImages.VarChar:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Varchar);
				case BasicImages.BLOB:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Blob);
				case BasicImages.Audio:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Audio);
				case BasicImages.Video:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Video);
				// Some images are shared: BinaryFile reuses the blob image, and SdtCategory and
				// Sdt both use the SDT image. Index 14 (BasicCategory or DomainCategory) gives the
				// basic category image.
				case BasicImages.BinaryFile:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Blob);
				case BasicImages.Guid:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Guid);
				case BasicImages.Boolean:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Boolean);
				case BasicImages.WebService:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Webservice);
				case BasicImages.SdtCategory:
				case BasicImages.Sdt:
					return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.SDT);
				case BasicImages.ExtendedTypeCategory:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Category_Extended);
				case BasicImages.WebServicesCategory:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Category_Webservices);
				case BasicImages.BasicCategory:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Category_Basic);
				case BasicImages.ExternalObjectCategory:
					return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.ExternalObject);
				case BasicImages.BusinessComponentCategory:
					return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.Transaction);
				case BasicImages.Geography:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Geography);
				case BasicImages.GeoLine:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_GeoLine);
				case BasicImages.GeoPoint:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_GeoPoint);
				case BasicImages.GeoPolygon:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_GeoPolygon);
				default:
					return GdiHelper.ToBitmap(Resources.Images.Datatype_Default);
			}
		}
	}
}
