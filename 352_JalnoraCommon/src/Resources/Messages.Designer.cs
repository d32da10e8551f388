using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Common.Resources {
	using System.Reflection;
	
	
	public static class Messages
	{
        static CachingResourceManager resourceMan;
		static CultureInfo resourceCulture;

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new CachingResourceManager("Jalnora.Common.Resources.Messages", typeof(Messages).Assembly);
                return resourceMan;
			}
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		public static string OutputText
		{
			get
			{
				return ResourceManager.GetString("OutputText", resourceCulture);
			}
		}
		
		public static string FormatOutputText(object arg0, object arg1)
		{
			return FormatOutputText(Culture, arg0, arg1);
		}
		
		public static string FormatOutputText(IFormatProvider provider, object arg0, object arg1)
		{
			return String.Format(provider, OutputText, arg0, arg1);
		}
			
		public static string PositionLineChar
		{
			get
			{
				return ResourceManager.GetString("PositionLineChar", resourceCulture);
			}
		}
		
		public static string FormatPositionLineChar(object arg0, object arg1)
		{
			return FormatPositionLineChar(Culture, arg0, arg1);
		}
		
		public static string FormatPositionLineChar(IFormatProvider provider, object arg0, object arg1)
		{
			return String.Format(provider, PositionLineChar, arg0, arg1);
		}
			
		public static string TypeNoDefaultComparer
		{
			get
			{
				return ResourceManager.GetString("TypeNoDefaultComparer", resourceCulture);
			}
		}
		
		public static string FormatTypeNoDefaultComparer(object arg0)
		{
			return FormatTypeNoDefaultComparer(Culture, arg0);
		}
		
		public static string FormatTypeNoDefaultComparer(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, TypeNoDefaultComparer, arg0);
		}
			
		public static string DictionaryKeyWrongType
		{
			get
			{
				return ResourceManager.GetString("DictionaryKeyWrongType", resourceCulture);
			}
		}
		
		public static string DictionaryValueWrongType
		{
			get
			{
				return ResourceManager.GetString("DictionaryValueWrongType", resourceCulture);
			}
		}
		
		public static string ApplicationError
		{
			get
			{
				return ResourceManager.GetString("ApplicationError", resourceCulture);
			}
		}
		
		public static string CollectionIsEmpty
		{
			get
			{
				return ResourceManager.GetString("CollectionIsEmpty", resourceCulture);
			}
		}
		
		public static string EnumValueNotFound
		{
			get
			{
				return ResourceManager.GetString("EnumValueNotFound", resourceCulture);
			}
		}
		
		public static string FormatEnumValueNotFound(object arg0, object arg1)
		{
			return FormatEnumValueNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatEnumValueNotFound(IFormatProvider provider, object arg0, object arg1)
		{
			return String.Format(provider, EnumValueNotFound, arg0, arg1);
		}
			
		public static string TypeNotEnum
		{
			get
			{
				return ResourceManager.GetString("TypeNotEnum", resourceCulture);
			}
		}
		
		public static string FormatTypeNotEnum(object arg0)
		{
			return FormatTypeNotEnum(Culture, arg0);
		}
		
		public static string FormatTypeNotEnum(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, TypeNotEnum, arg0);
		}
			
		public static string LockStatusNo
		{
			get
			{
				return ResourceManager.GetString("LockStatusNo", resourceCulture);
			}
		}
		
		public static string LockStatusYes
		{
			get
			{
				return ResourceManager.GetString("LockStatusYes", resourceCulture);
			}
		}
		
		public static string FormatLockStatusYes(object arg0)
		{
			return FormatLockStatusYes(Culture, arg0);
		}
		
		public static string FormatLockStatusYes(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, LockStatusYes, arg0);
		}
			
		public static string CannotCompareTypes
		{
			get
			{
				return ResourceManager.GetString("CannotCompareTypes", resourceCulture);
			}
		}
		
		public static string FormatCannotCompareTypes(object arg0, object arg1)
		{
			return FormatCannotCompareTypes(Culture, arg0, arg1);
		}
		
		public static string FormatCannotCompareTypes(IFormatProvider provider, object arg0, object arg1)
		{
			return String.Format(provider, CannotCompareTypes, arg0, arg1);
		}
			
		public static string OutputMessageItem
		{
			get
			{
				return ResourceManager.GetString("OutputMessageItem", resourceCulture);
			}
		}
		
		public static string FormatOutputMessageItem(object arg0)
		{
			return FormatOutputMessageItem(Culture, arg0);
		}
		
		public static string FormatOutputMessageItem(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, OutputMessageItem, arg0);
		}
			
		public static string CannotMergeCollectionNotSorted
		{
			get
			{
				return ResourceManager.GetString("CannotMergeCollectionNotSorted", resourceCulture);
			}
		}
		
		public static string FormatCannotMergeCollectionNotSorted(object arg0)
		{
			return FormatCannotMergeCollectionNotSorted(Culture, arg0);
		}
		
		public static string FormatCannotMergeCollectionNotSorted(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, CannotMergeCollectionNotSorted, arg0);
		}
			
		public static string PositionLine
		{
			get
			{
				return ResourceManager.GetString("PositionLine", resourceCulture);
			}
		}
		
		public static string FormatPositionLine(object arg0)
		{
			return FormatPositionLine(Culture, arg0);
		}
		
		public static string FormatPositionLine(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, PositionLine, arg0);
		}
			
		public static string ErrorDetails
		{
			get
			{
				return ResourceManager.GetString("ErrorDetails", resourceCulture);
			}
		}
		
		public static string ErrorCode
		{
			get
			{
				return ResourceManager.GetString("ErrorCode", resourceCulture);
			}
		}
		
		public static string FormatErrorCode(object arg0)
		{
			return FormatErrorCode(Culture, arg0);
		}
		
		public static string FormatErrorCode(IFormatProvider provider, object arg0)
		{
			return String.Format(provider, ErrorCode, arg0);
		}
			
		public static string OutputCodeText
		{
			get
			{
				return ResourceManager.GetString("OutputCodeText", resourceCulture);
			}
		}
		
		public static string FormatOutputCodeText(object arg0, object arg1)
		{
			return FormatOutputCodeText(Culture, arg0, arg1);
		}
		
		public static string FormatOutputCodeText(IFormatProvider provider, object arg0, object arg1)
		{
			return String.Format(provider, OutputCodeText, arg0, arg1);
		}
			
		public static string OutputCodeTextWithPosition
		{
			get
			{
				return ResourceManager.GetString("OutputCodeTextWithPosition", resourceCulture);
			}
		}
		
		public static string FormatOutputCodeTextWithPosition(object arg0, object arg1, object arg2)
		{
			return FormatOutputCodeTextWithPosition(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatOutputCodeTextWithPosition(IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return String.Format(provider, OutputCodeTextWithPosition, arg0, arg1, arg2);
		}
	}
}
