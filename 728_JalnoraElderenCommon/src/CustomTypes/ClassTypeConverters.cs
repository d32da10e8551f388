/*
 * Property-grid converters for lists of theme class references. Each converter overrides two hooks
 * of ThemeClassReferenceListConverter: GetBaseClassNames, which supplies the base class names the
 * base converter works from, and CreateInstance, which supplies the list object to return. The
 * first group pairs one fixed name with a matching ThemeClassReferenceList subtype. The second
 * group declares ClassType subtypes that name their own converters through TypeConverter
 * attributes, so the property's type decides which converter is used.
 */
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class GenericThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		/// <summary>
		/// Reads the base class from the property's BaseClass flag when the descriptor is a
		/// PropertySpecDescriptor. That name comes first, and the empty string follows in every
		/// case, so one or two names are yielded.
		/// </summary>
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			string baseClass;
			var descriptor = context.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
			if (descriptor != null && descriptor.HasFlag("BaseClass", out baseClass))
			{
				yield return baseClass;
			}
			yield return string.Empty;
		}

		/// <summary>
		/// Creates a GenericThemeClassReference, so this one converter serves any property that
		/// names its base class through the flag.
		/// </summary>
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GenericThemeClassReference();
		}
	}

	/// <summary>
	/// Hard-coded to TextBlock; each converter below follows the same pattern of one fixed name and
	/// one matching list type.
	/// </summary>
	public class TextBlockThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TextBlock";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TextBlockThemeClassReference();
		}
	}

	/// <summary>
	/// Yields only GroupSeparator and builds a GroupSeparatorThemeClassReference.
	/// </summary>
	public class GroupSeparatorThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "GroupSeparator";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GroupSeparatorThemeClassReference();
		}
	}

	/// <summary>
	/// Yields the single name HorizontalLine and builds the matching reference list.
	/// </summary>
	public class HorizontalLineThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "HorizontalLine";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new HorizontalLineThemeClassReference();
		}
	}

	/// <summary>
	/// The yielded string is Grid, not the GridClass in the converter's name; the string, not the
	/// type name, sets the base.
	/// </summary>
	public class GridClassThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Grid";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GridThemeClassReference();
		}
	}

	/// <summary>
	/// For GridColumn the created object is a GridColumnClassThemeStyle, which must still derive
	/// from ThemeClassReferenceList to be returned here.
	/// </summary>
	public class GridColumnClassThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "GridColumn";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GridColumnClassThemeStyle();
		}
	}

	/// <summary>
	/// EmbeddedPage likewise creates an EmbeddedPageClassThemeStyle under the same return-type
	/// rule.
	/// </summary>
	public class EmbeddedPageClassThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "EmbeddedPage";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new EmbeddedPageClassThemeStyle();
		}
	}

	/// <summary>
	/// GridRow is separate from Grid; this converter yields only GridRow.
	/// </summary>
	public class GridRowThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "GridRow";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GridRowThemeClassReference();
		}
	}

	/// <summary>
	/// Yields the single base name Attribute and creates an AttributeThemeClassReference.
	/// </summary>
	public class AttributeThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Attribute";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new AttributeThemeClassReference();
		}
	}

	/// <summary>
	/// ErrorViewer and ErrorViewerLine below are separate bases, and each converter yields exactly
	/// one of them.
	/// </summary>
	public class ErrorViewerThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ErrorViewer";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ErrorViewerThemeClassReference();
		}
	}

	/// <summary>
	/// Yields ErrorViewerLine only and builds its own reference list type.
	/// </summary>
	public class ErrorViewerLineThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ErrorViewerLine";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ErrorViewerLineThemeClassReference();
		}
	}

	/// <summary>
	/// Yields ActionGroup only; item-level classes get their own converter below.
	/// </summary>
	public class ActionGroupThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ActionGroup";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ActionGroupThemeClassReference();
		}
	}

	/// <summary>
	/// ActionGroupItem yields only its own name, not ActionGroup as well.
	/// </summary>
	public class ActionGroupItemThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ActionGroupItem";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ActionGroupItemThemeClassReference();
		}
	}

	/// <summary>
	/// Tab converter; the page-level name is handled separately by the next converter.
	/// </summary>
	public class TabThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Tab";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TabThemeClassReference();
		}
	}

	/// <summary>
	/// Yields TabPage only and builds a TabPageThemeClassReference.
	/// </summary>
	public class TabPageThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TabPage";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TabPageThemeClassReference();
		}
	}

	/// <summary>
	/// Yields Popup only and builds a PopupThemeClassReference.
	/// </summary>
	public class PopupThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Popup";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new PopupThemeClassReference();
		}
	}

	/// <summary>
	/// Yields Image only and builds an ImageThemeClassReference.
	/// </summary>
	public class ImageThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Image";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ImageThemeClassReference();
		}
	}

	/// <summary>
	/// Yields ApplicationBars only and builds the matching reference list.
	/// </summary>
	public class ApplicationBarsThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ApplicationBars";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ApplicationBarsThemeClassReference();
		}
	}

	/// <summary>
	/// Yields Button only and builds a ButtonThemeClassReference.
	/// </summary>
	public class ButtonThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Button";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ButtonThemeClassReference();
		}
	}

	/// <summary>
	/// Yields Section only and builds a SectionThemeClassReference.
	/// </summary>
	public class SectionThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Section";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new SectionThemeClassReference();
		}
	}

	/// <summary>
	/// Table, TableRow and TableCell below are three separate bases, each with its own converter
	/// and list type.
	/// </summary>
	public class TableThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Table";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TableThemeClassReference();
		}
	}

	public class TableRowThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TableRow";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TableRowThemeClassReference();
		}
	}

	public class TableCellThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TableCell";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TableCellThemeClassReference();
		}
	}

	/// <summary>
	/// Yields CallTarget only and builds a CallTargetThemeClassReference.
	/// </summary>
	public class CallTargetThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "CallTarget";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new CallTargetThemeClassReference();
		}
	}

	/// <summary>
	/// Yields NavigationStyle only and builds the matching reference list.
	/// </summary>
	public class NavigationStyleThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "NavigationStyle";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new NavigationStyleThemeClassReference();
		}
	}

	/// <summary>
	/// Yields Animation only and builds an AnimationThemeClassReference.
	/// </summary>
	public class AnimationThemeClassReferenceConverter : ThemeClassReferenceListConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Animation";
		}

		protected override ThemeClassReferenceList CreateInstance()
		{
			return new AnimationThemeClassReference();
		}
	}

	/// <summary>
	/// ClassType's attribute points at ClassTypeConverter, which overrides nothing and so keeps
	/// every hook of ThemeClassReferenceListConverter.
	/// </summary>
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.ClassTypeConverter))]
	public class ClassType : ThemeClassReferenceList
	{
	}
	/// <summary>
	/// Each ClassType subtype here is an empty list type that carries its own converter attribute.
	/// That converter in turn creates an instance of the same subtype, so converted values keep the
	/// property's type.
	/// </summary>
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.TextBlockClassTypeConverter))]
	public class TextBlockClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.GroupSeparatorClassTypeConverter))]
	public class GroupSeparatorClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.HorizontalLineClassTypeConverter))]
	public class HorizontalLineClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.GridClassTypeConverter))]
	public class GridClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.GridRowClassTypeConverter))]
	public class GridRowClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.TabClassTypeConverter))]
	public class TabClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.TabPageClassTypeConverter))]
	public class TabPageClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.ImageClassTypeConverter))]
	public class ImageClassType : ThemeClassReferenceList
	{
	}
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.ApplicationBarsClassTypeConverter))]
	public class ApplicationBarsClassType : ThemeClassReferenceList
	{
	}

	/// <summary>
	/// Adds no members; it gives the second group of converters a common base.
	/// </summary>
	public class ClassTypeConverter : ThemeClassReferenceListConverter
	{
	}
	/// <summary>
	/// The converters below that derive from this one override both hooks. Apart from what
	/// ClassTypeConverter provides, they inherit no behaviour from it.
	/// </summary>
	public class TextBlockClassTypeConverter : ClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TextBlock";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TextBlockClassType();
		}
	}
	/// <summary>
	/// Although it derives from TextBlockClassTypeConverter, it yields only GroupSeparator, because
	/// the override replaces the parent's sequence.
	/// </summary>
	public class GroupSeparatorClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "GroupSeparator";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GroupSeparatorClassType();
		}
	}
	public class HorizontalLineClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "HorizontalLine";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new HorizontalLineClassType();
		}
	}
	/// <summary>
	/// Yields Grid and creates a GridClassType, matching the attribute on GridClassType.
	/// </summary>
	public class GridClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Grid";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GridClassType();
		}
	}
	public class GridRowClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "GridRow";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new GridRowClassType();
		}
	}
	/// <summary>
	/// Tab and TabPage converters each yield only their own name.
	/// </summary>
	public class TabClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Tab";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TabClassType();
		}
	}
	public class TabPageClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "TabPage";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new TabPageClassType();
		}
	}
	/// <summary>
	/// Yields Image and creates an ImageClassType.
	/// </summary>
	public class ImageClassTypeConverter : TextBlockClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "Image";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ImageClassType();
		}
	}
	/// <summary>
	/// Derives directly from ClassTypeConverter, unlike the seven converters above that go through
	/// TextBlockClassTypeConverter.
	/// </summary>
	public class ApplicationBarsClassTypeConverter : ClassTypeConverter
	{
		protected override IEnumerable<string> GetBaseClassNames(ITypeDescriptorContext context)
		{
			yield return "ApplicationBars";
		}
		protected override ThemeClassReferenceList CreateInstance()
		{
			return new ApplicationBarsClassType();
		}
	}
}
