/*
 * Builds the property resolvers for FORMWND objects and registers them, keyed by property name, in
 * a factory. Each small sealed resolver answers some of four questions for one property: its
 * default value, whether it is shown, whether it is read-only, and whether it applies. It answers
 * by comparing values in the property bag or its context through base-class helpers, where a
 * result of 0 counts as a match. The factory constructor fills its resolver tables and installs a
 * context resolver. None of the resolver classes above the factory has instance fields; their
 * dependency arrays are static and shared.
 */
using Jalnora.Common.Properties;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
	#region FORMWND: visible
	/// <summary>
	/// Resolver for the Visible property: it defaults to true and takes part only in the two
	/// user-mode cases tested in IsApplicable.
	/// </summary>
	internal sealed class FORMWNDvisibleResolver : FORMWNDResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Supplies true without reading the bag; the true return signals that a default was
		/// produced.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applies in Design mode, or in Runtime mode when the context marks an SD control. Every
		/// other mix, such as Runtime outside an SD control, returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The first test alone covers every Design case; the parenthesised pair needs both
			// IsSDControlContext and Runtime to match.
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Design) == 0 ||
				(TypedCompareFromContext(propertyBag, PropertyNames.IsSDControlContext, true) == 0 &&
				 TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0))
				return true;

			return false;
		}

		/// <summary>
		/// Null here means this resolver names no properties it depends on.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: BackColor
	/// <summary>
	/// Resolver for BackColor: it defaults to the system Control colour, is hidden for a set of
	/// attribute types and layout contexts, and applies only when the form type is not Text.
	/// </summary>
	internal sealed class FORMWNDBackColorResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// One static array shared by every instance and handed out directly by GetDependencies, so
		/// a caller that changes its contents changes it for all.
		/// </summary>
		static string[] m_dependencies = new string[] { PropertyNames.AttID, PropertyNames.FormType };

		#region IDefaultResolver Members

		/// <summary>
		/// Builds a new ColorConverter on each call and parses the name with the invariant culture,
		/// so the value is a boxed System.Drawing.Color, not a string.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (new System.Drawing.ColorConverter()).ConvertFromInvariantString("Control");
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Returns false when any listed test matches, and true otherwise. For example, an AttType
		/// of 14 hides the property, and so does an abstract layout control context in Runtime
		/// mode.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// All AttType checks read from the context; the layout-control case needs both
			// IsAbstractLayoutControlContext true and Runtime mode, not just one of them.
			if (TypedCompareFromContext(propertyBag, PropertyNames.AttType, 7) == 0 || //Web
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 14) == 0 || //Gallery
				(TypedCompareFromContext(propertyBag, PropertyNames.IsAbstractLayoutControlContext, true) == 0
				 && TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0) || // TopAreaItem
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 93) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 92) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 102) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 103) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 104) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 105) == 0)

				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Any FormType other than Text makes the property applicable, so a Mobile form gets it and
		/// a Text form does not.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// TypedCompare reads FormType from the bag itself, unlike the context-based checks in
			// IsVisible.
			if (TypedCompare(propertyBag, PropertyNames.FormType, "Text") != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion

	#region FORMWND: ForeColor
	/// <summary>
	/// Resolver for ForeColor, with the same dependencies, hiding tests and Text-form rule as
	/// BackColor.
	/// </summary>
	internal sealed class FORMWNDForeColorResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { PropertyNames.AttID, PropertyNames.FormType };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The system WindowText colour, parsed the same way as the BackColor default.
			value = (new System.Drawing.ColorConverter()).ConvertFromInvariantString("WindowText");
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.AttType, 7) == 0 || //Web
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 14) == 0 || //Gallery
				(TypedCompareFromContext(propertyBag, PropertyNames.IsAbstractLayoutControlContext, true) == 0
				 && TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0) || // TopAreaItem
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 93) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 92) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 102) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 103) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 104) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 105) == 0)
				return false;

			return false;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.FormType, "Text") != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion

	#region FORMWND: Fill
	/// <summary>
	/// Resolver for Fill: it defaults to true and applies only to non-Text forms in Runtime mode.
	/// </summary>
	internal sealed class FORMWNDFillResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { PropertyNames.AttID, PropertyNames.FormType };

		#region IDefaultResolver Members

		/// <summary>
		/// The factory also registers a custom default resolver for Fill, so this value is not the
		/// only default source.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.AttType, 7) == 0 || //Web
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 14) == 0 || //Gallery
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 93) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 92) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 102) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 103) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 104) == 0 ||
				TypedCompareFromContext(propertyBag, PropertyNames.AttType, 105) == 0)
				return false;

			return false;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Both tests must hold: Runtime mode from the context and a FormType other than Text. A
		/// Design-mode window of any form type is not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0 &&
				TypedCompare(propertyBag, PropertyNames.FormType, "Text") != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion

	#region FORMWND: BorderWidth
	/// <summary>
	/// Resolver for BorderWidth: it defaults to 1, is shown only for one border style, and applies
	/// to non-Text forms.
	/// </summary>
	internal sealed class FORMWNDBorderWidthResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Only FormType is listed, though IsVisible also reads BorderStyle from the context.
		/// </summary>
		static string[] m_dependencies = new string[] { PropertyNames.FormType };

		#region IDefaultResolver Members

		/// <summary>
		/// The value is a boxed int.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Shown only when the context BorderStyle compares equal to 1; any other style, including
		/// a value that does not match, hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.BorderStyle, 1) != 0)
				return false;

			return true;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.FormType, "Text") != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion

	#region FORMWND: IdOffsetX
	/// <summary>
	/// Resolver for IdOffsetX: it applies in every user mode except Design.
	/// </summary>
	internal sealed class FORMWNDIdOffsetXResolver : FORMWNDResourceResolverBase, IApplyResolver
	{

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A non-zero result means the mode is not Design, so Runtime and any other mode make
			// it applicable.
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Design) != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: IdOffsetY
	/// <summary>
	/// Resolver for IdOffsetY, with the same rule as IdOffsetX: applicable outside Design mode.
	/// </summary>
	internal sealed class FORMWNDIdOffsetYResolver : FORMWNDResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Design) != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: Left
	/// <summary>
	/// Resolver for Left: it defaults to 10 and is hidden in Runtime mode.
	/// </summary>
	internal sealed class FORMWNDLeftResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Hidden only when the context user mode is Runtime; Design and any other mode show it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: Top
	/// <summary>
	/// Resolver for Top, with the same default of 10 and the same Runtime hiding rule as Left.
	/// </summary>
	internal sealed class FORMWNDTopResolver : FORMWNDResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, (int)enumFORMUserMode.Runtime) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: Width
	/// <summary>
	/// Resolver for Width: its default depends on the form type, and it becomes read-only when
	/// auto-resize is on.
	/// </summary>
	internal sealed class FORMWNDWidthResolver : FORMWNDResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		/// <summary>
		/// Names the inputs tied to the window size, including Font, BorderStyle and AutoResize; it
		/// is static and shared like the other arrays.
		/// </summary>
		static string[] m_dependencies = new string[] { PropertyNames.FormType, PropertyNames.Font, PropertyNames.BorderStyle, PropertyNames.BorderWidth, PropertyNames.AutoResize, PropertyNames.AttID };

		#region IDefaultResolver Members

		/// <summary>
		/// Picks the default by form type: Text gives 80, Mobile gives 240, and any other form
		/// type, including one that matches neither string, gives 400.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, PropertyNames.FormType, "Text") == 0)
				value = 80;
			else if (TypedCompare(propertyBag, PropertyNames.FormType, "Mobile") == 0)
				value = 240;
			else
				value = 400;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Read-only when the context AutoResize compares equal to true, so the value cannot be
		/// edited while auto-resize is on.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.AutoResize, true) == 0)
				return true;

			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	#endregion

	#region FORMWND: Height
	/// <summary>
	/// Resolver for Height, which follows the same pattern as Width with its own defaults.
	/// </summary>
	internal sealed class FORMWNDHeightResolver : FORMWNDResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		static string[] m_dependencies = new string[] { PropertyNames.FormType, PropertyNames.Font, PropertyNames.BorderStyle, PropertyNames.BorderWidth, PropertyNames.AutoResize, PropertyNames.AttID };

		#region IDefaultResolver Members

		/// <summary>
		/// Text gives 24, Mobile gives 268 and anything else gives 400. Together with Width, a
		/// Mobile form therefore defaults to 240 by 268, and a Text form to 80 by 24.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, PropertyNames.FormType, "Text") == 0)
				value = 24;
			else if (TypedCompare(propertyBag, PropertyNames.FormType, "Mobile") == 0)
				value = 268;
			else
				value = 400;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Uses the same AutoResize rule as Width, so both sizes lock and unlock together.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.AutoResize, true) == 0)
				return true;

			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

	}
	#endregion

	#region FORMWND: DataLeft
	/// <summary>
	/// Resolver for DataLeft: the property is hidden in every context and no default is supplied
	/// here.
	/// </summary>
	internal sealed class FORMWNDDataLeftResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Returns false without reading the bag.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: DataRight
	/// <summary>
	/// Resolver for DataRight, hidden unconditionally like DataLeft.
	/// </summary>
	internal sealed class FORMWNDDataRightResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: DataTop
	/// <summary>
	/// Resolver for DataTop, hidden unconditionally like DataLeft.
	/// </summary>
	internal sealed class FORMWNDDataTopResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region FORMWND: DataBottom
	/// <summary>
	/// Resolver for DataBottom, hidden unconditionally like DataLeft.
	/// </summary>
	internal sealed class FORMWNDDataBottomResolver : FORMWNDResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IApplyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	/// <summary>
	/// Public entry point that puts the resolvers for each FORMWND property into the base class
	/// tables. The caller needs only this type, since the resolvers above are internal.
	/// </summary>
	public sealed class FORMWNDPropertyResolverFactory : ResolverFactoryBase
	{
		#region FORMWNDContextResolver

		/// <summary>
		/// Nested context resolver whose only job is to report which context keys matter for
		/// FORMWND properties.
		/// </summary>
		class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// This list includes every key that the resolvers above read through
			/// TypedCompareFromContext: UserMode, AttType, IsAbstractLayoutControlContext,
			/// IsSDControlContext, BorderStyle and AutoResize. A new context check would use a key
			/// missing from it unless the key is added here too. Unlike the other arrays, this one
			/// is an instance field.
			/// </summary>
			string[] m_Dependencies = new string[] { PropertyNames.UserMode, PropertyNames.LevelOBJ_TYPE, PropertyNames.LevelOBJ_DATATYPE, PropertyNames.LevelIsEnumerated, PropertyNames.LevelAttCollection, PropertyNames.LevelVarDimsProtected, PropertyNames.LevelAttEditReadonly, PropertyNames.LevelATTISFORMULA, PropertyNames.Part, PropertyNames.IsAbstractLayoutControlContext, PropertyNames.IsSDControlContext, PropertyNames.AttType, PropertyNames.BorderStyle, PropertyNames.ControlType, PropertyNames.AutoResize, PropertyNames.IsWebUserControlWithDynamicValues, PropertyNames.DataSourceType, PropertyNames.DataSourceTypeEdit, PropertyNames.EditAutocomplete, PropertyNames.InputType, PropertyNames.IsWebUserControl};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
		#endregion

		/// <summary>
		/// Each property gets a basic resolver; some also get a custom default, custom validation
		/// or after-set handler in separate tables keyed by the same property name.
		/// </summary>
		public FORMWNDPropertyResolverFactory()
		{
			m_BasicResolvers.Add(PropertyNames.HelpKeyword, new FORMWNDHelpKeywordResolver());
			m_BasicResolvers.Add(PropertyNames.FormType, new FORMWNDFormTypeResolver());

			m_BasicResolvers.Add(PropertyNames.Name, new FORMWNDNameResolver());
			// Name gets a separate validity resolver in addition to its basic resolver.
			m_CustomValidResolver.Add(PropertyNames.Name, new ControlNameValidResolver());

			m_BasicResolvers.Add(PropertyNames.Tag, new FORMWNDTagResolver());

			// Title has both a custom default resolver and a basic resolver under the same key,
			// each in its own table.
			m_CustomDefaultResolver.Add(PropertyNames.Title, new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add(PropertyNames.Title, new FORMWNDTitleResolver());

			m_BasicResolvers.Add(PropertyNames.CaptionExpression, new FORMWNDCaptionExpressionResolver());
			// CaptionExpression uses three tables at once: basic, after-set handler and custom
			// default.
			m_AfterSetHandlersResolver.Add(PropertyNames.CaptionExpression, new CaptionExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add(PropertyNames.CaptionExpression, new WndCaptionExpressionDefaultResolver());

			m_BasicResolvers.Add(PropertyNames.WindowState, new FORMWNDWindowStateResolver());

			m_BasicResolvers.Add(PropertyNames.FromDefault, new FORMWNDFromDefaultResolver());
			m_BasicResolvers.Add(PropertyNames.FromStyle, new FORMWNDFromStyleResolver());

			m_BasicResolvers.Add(PropertyNames.Enabled, new FORMWNDEnabledResolver());
			m_BasicResolvers.Add(PropertyNames.Visible, new FORMWNDvisibleResolver());

			m_BasicResolvers.Add(PropertyNames.BackColor, new FORMWNDBackColorResolver());
			m_BasicResolvers.Add(PropertyNames.ForeColor, new FORMWNDForeColorResolver());
			m_BasicResolvers.Add(PropertyNames.Fill, new FORMWNDFillResolver());
			// Fill pairs the basic resolver, which has its own default of true, with a custom
			// default resolver in a separate table.
			m_CustomDefaultResolver.Add(PropertyNames.Fill, new AttControlInheritDefaultResolver());

			m_BasicResolvers.Add(PropertyNames.BorderWidth, new FORMWNDBorderWidthResolver());

			m_BasicResolvers.Add(PropertyNames.IdOffsetX, new FORMWNDIdOffsetXResolver());
			m_BasicResolvers.Add(PropertyNames.IdOffsetY, new FORMWNDIdOffsetYResolver());

			m_BasicResolvers.Add(PropertyNames.Left, new FORMWNDLeftResolver());
			m_BasicResolvers.Add(PropertyNames.Top, new FORMWNDTopResolver());
			m_BasicResolvers.Add(PropertyNames.Width, new FORMWNDWidthResolver());
			m_BasicResolvers.Add(PropertyNames.Height, new FORMWNDHeightResolver());

			m_BasicResolvers.Add(PropertyNames.DataLeft, new FORMWNDDataLeftResolver());
			m_BasicResolvers.Add(PropertyNames.DataRight, new FORMWNDDataRightResolver());
			m_BasicResolvers.Add(PropertyNames.DataTop, new FORMWNDDataTopResolver());
			m_BasicResolvers.Add(PropertyNames.DataBottom, new FORMWNDDataBottomResolver());

			// Set last, after all the tables are filled; this gives the factory its context
			// dependency list.
			m_ContextResolver = new FORMWNDContextResolver();
		}
	}
}
