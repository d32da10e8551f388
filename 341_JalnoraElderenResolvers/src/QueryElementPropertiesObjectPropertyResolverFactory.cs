/*
 * Builds the lookup tables that say how each property of a query element's properties object is
 * resolved. The constructor registers a basic resolver under each property name, and for some
 * properties it adds default, visibility, validity or after-set resolvers under the same key.
 * Basic resolvers are created directly with new. Most of the extra resolvers are loaded by
 * assembly-qualified type name through TypeLoader, created with Activator.CreateInstance and cast
 * to their interface. Several properties reuse an instance by looking it up under a key added
 * earlier, so the order of registration matters.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so no subclass can extend this set of registrations. Everything beyond filling the
	/// inherited tables comes from ResolverFactoryBase.
	/// </summary>
	public sealed class QueryElementPropertiesObjectPropertyResolverFactory: ResolverFactoryBase
	{
		/// <summary>
		/// The base constructor runs before this body, and the body only adds to fields declared in
		/// ResolverFactoryBase. Each table is keyed by the same property-name strings, so one
		/// string links a property's basic resolver to its optional default, visible, valid and
		/// handler entries.
		/// </summary>
		public QueryElementPropertiesObjectPropertyResolverFactory(): base()
		{
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementIsOrderNode", new QueryElementPropertiesObjectQueryElementIsOrderNodeResolver());
			// Name has only a basic resolver. Its default, visibility and validity come from no
			// custom entry here.
			m_BasicResolvers.Add("Name", new QueryElementPropertiesObjectNameResolver());
			// Description is the first property with a custom default resolver, added right after
			// this line. Its type is found from a string at run time, so a wrong name or a missing
			// assembly shows up only when this constructor runs, not at compile time.
			m_BasicResolvers.Add("Description", new QueryElementPropertiesObjectDescriptionResolver());
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("Description", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementDescriptionDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("CompleteDescription", new QueryElementPropertiesObjectCompleteDescriptionResolver());
			m_BasicResolvers.Add("QueryElementFunctionType", new QueryElementPropertiesObjectQueryElementFunctionTypeResolver());
			// The aggregation type enum's default resolver is added just after its basic resolver.
			// The two sit in separate tables joined only by the key string, so their relative
			// order doesn't matter as long as both strings match exactly.
			m_BasicResolvers.Add("QueryElementAggregationTypeEnum", new QueryElementPropertiesObjectQueryElementAggregationTypeEnumResolver());
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementAggregationTypeEnum", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementAggregationTypeDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementFilterType", new QueryElementPropertiesObjectQueryElementFilterTypeResolver());
			m_BasicResolvers.Add("QueryElementGroupByMe", new QueryElementPropertiesObjectQueryElementGroupByMeResolver());
			m_BasicResolvers.Add("QueryElementFirstTreeLevel", new QueryElementPropertiesObjectQueryElementFirstTreeLevelResolver());
			// These name and description default properties have keys of their own, separate from
			// Name and Description above. They get basic resolvers only and share no entries with
			// those two.
			m_BasicResolvers.Add("QueryElementNameIsValueDefault", new QueryElementPropertiesObjectQueryElementNameIsValueDefaultResolver());
			m_BasicResolvers.Add("QueryElementDscIsValueDefault", new QueryElementPropertiesObjectQueryElementDscIsValueDefaultResolver());
			m_BasicResolvers.Add("QueryElementNameDefault", new QueryElementPropertiesObjectQueryElementNameDefaultResolver());
			m_BasicResolvers.Add("QueryElementDscDefault", new QueryElementPropertiesObjectQueryElementDscDefaultResolver());
			m_BasicResolvers.Add("QueryElementIsNodeChildOfFiltersNode", new QueryElementPropertiesObjectQueryElementIsNodeChildOfFiltersNodeResolver());
			// Next, a visible resolver is created for QueryElementPercentage and then fetched by
			// that key for QueryElementCalculationGroup, so both properties use one instance.
			// Moving the CalculationGroup lookup above the Percentage Add would look up a key that
			// doesn't exist yet.
			m_BasicResolvers.Add("QueryElementAggregatedByIsDefinedBy", new QueryElementPropertiesObjectQueryElementAggregatedByIsDefinedByResolver());
			//Basic Visible Resolvers
			m_CustomVisibleResolver.Add("QueryElementPercentage", (IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementAggregationPropertiesVisibleResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementPercentage", new QueryElementPropertiesObjectQueryElementPercentageResolver());
			//Basic Visible Resolvers
			m_CustomVisibleResolver.Add("QueryElementCalculationGroup", m_CustomVisibleResolver["QueryElementPercentage"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementCalculationGroup", new QueryElementPropertiesObjectQueryElementCalculationGroupResolver());
			m_BasicResolvers.Add("QueryElementIsFilter", new QueryElementPropertiesObjectQueryElementIsFilterResolver());
			m_BasicResolvers.Add("QueryElementOrder", new QueryElementPropertiesObjectQueryElementOrderResolver());
			// QueryElementDataType's default resolver is added below before its basic resolver.
			// That is harmless because each goes into its own table under the same key.
			m_BasicResolvers.Add("QueryElementIsOnlyAppearanceNode", new QueryElementPropertiesObjectQueryElementIsOnlyAppearanceNodeResolver());
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementDataType", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementDataTypeDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementDataType", new QueryElementPropertiesObjectQueryElementDataTypeResolver());
			//Basic Visible Resolvers
			m_CustomVisibleResolver.Add("QueryElementValues", (IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementNoAggregationPropertiesVisibleResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementValues", new QueryElementPropertiesObjectQueryElementValuesResolver());
			// QueryElementValues, registered just above, has a visible resolver loaded from a
			// different type than the one shared by Percentage and CalculationGroup.
			// UseDomainDescriptions gets its own visible resolver right after this line.
			m_BasicResolvers.Add("QueryElementUseDomainDescriptions", new QueryElementPropertiesObjectQueryElementUseDomainDescriptionsResolver());
			//Basic Visible Resolvers
			m_CustomVisibleResolver.Add("QueryElementUseDomainDescriptions", (IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementUseDomainDescriptionsVisibleResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementType", new QueryElementPropertiesObjectQueryElementTypeResolver());
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementType", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementFormatTypeResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementVisible", new QueryElementPropertiesObjectQueryElementVisibleResolver());
			m_BasicResolvers.Add("QueryElementVisibility", new QueryElementPropertiesObjectQueryElementVisibilityResolver());
			// TargetValue gets a validity resolver, and MaximumValue then reuses that same object
			// by looking it up under TargetValue. So any state the object keeps is shared between
			// the two properties, and TargetValue must stay registered first.
			m_BasicResolvers.Add("QueryElementTargetValue", new QueryElementPropertiesObjectQueryElementTargetValueResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementTargetValue", (IValidResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.NumericWithDecimalsValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementMaximumValue", new QueryElementPropertiesObjectQueryElementMaximumValueResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementMaximumValue", m_CustomValidResolver["QueryElementTargetValue"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementOrderType", new QueryElementPropertiesObjectQueryElementOrderTypeResolver());
			// OrderTypeValues creates both a valid and a default resolver below. These two
			// instances are the ones fetched by key for FormatShowedValues and ExpandedValues
			// later, so this registration has to come before both of them.
			m_BasicResolvers.Add("QueryElementOrderTypeValues", new QueryElementPropertiesObjectQueryElementOrderTypeValuesResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementOrderTypeValues", (IValidResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.GenericJSONCollectionValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementOrderTypeValues", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.GenericJSONCollectionDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementFormatFilterType", new QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver());
			// FormatShowedValues makes no resolvers of its own for validity or default. It takes
			// both from the OrderTypeValues entries.
			m_BasicResolvers.Add("QueryElementFormatShowedValues", new QueryElementPropertiesObjectQueryElementFormatShowedValuesResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementFormatShowedValues", m_CustomValidResolver["QueryElementOrderTypeValues"]);
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementFormatShowedValues", m_CustomDefaultResolver["QueryElementOrderTypeValues"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementFormatStyle", new QueryElementPropertiesObjectQueryElementFormatStyleResolver());
			// FormatValuesStyles creates the valid and default resolvers that ConditionalStyles
			// then reuses by key after its own basic resolver is added.
			m_BasicResolvers.Add("QueryElementFormatValuesStyles", new QueryElementPropertiesObjectQueryElementFormatValuesStylesResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementFormatValuesStyles", (IValidResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.StylesCollectionValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementFormatValuesStyles", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.StylesCollectionDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementFormatConditionalStyles", new QueryElementPropertiesObjectQueryElementFormatConditionalStylesResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementFormatConditionalStyles", m_CustomValidResolver["QueryElementFormatValuesStyles"]);
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementFormatConditionalStyles", m_CustomDefaultResolver["QueryElementFormatValuesStyles"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementPicture", new QueryElementPropertiesObjectQueryElementPictureResolver());
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementPicture", (IDefaultResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementFormatPictureResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementAxisType", new QueryElementPropertiesObjectQueryElementAxisTypeResolver());
			// CanDragToPages, Subtotals and ExpandCollapse, registered here, have basic resolvers
			// only.
			m_BasicResolvers.Add("QueryElementFormatCanDragToPages", new QueryElementPropertiesObjectQueryElementFormatCanDragToPagesResolver());
			m_BasicResolvers.Add("QueryElementFormatSubtotals", new QueryElementPropertiesObjectQueryElementFormatSubtotalsResolver());
			m_BasicResolvers.Add("QueryElementExpandCollapse", new QueryElementPropertiesObjectQueryElementExpandCollapseResolver());
			// ExpandedValues is the third property to share the OrderTypeValues valid and default
			// instances. Like the others, its lookups depend on that key being added earlier.
			m_BasicResolvers.Add("QueryElementExpandedValues", new QueryElementPropertiesObjectQueryElementExpandedValuesResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementExpandedValues", m_CustomValidResolver["QueryElementOrderTypeValues"]);
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementExpandedValues", m_CustomDefaultResolver["QueryElementOrderTypeValues"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementShowValuesAs", new QueryElementPropertiesObjectQueryElementShowValuesAsResolver());
			m_BasicResolvers.Add("QueryElementRollingAverageType", new QueryElementPropertiesObjectQueryElementRollingAverageTypeResolver());
			// RollingAverageTerms gets a validity resolver but no default resolver. As with every
			// reflected entry, the explicit cast to IValidResolver throws InvalidCastException
			// during construction if the loaded type doesn't implement that interface.
			m_BasicResolvers.Add("QueryElementRollingAverageTerms", new QueryElementPropertiesObjectQueryElementRollingAverageTermsResolver());
			//Basic Valid Resolvers
			m_CustomValidResolver.Add("QueryElementRollingAverageTerms", (IValidResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryElementRollingAverageTermsResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementDifferenceFrom", new QueryElementPropertiesObjectQueryElementDifferenceFromResolver());
			m_BasicResolvers.Add("QueryElementShowAsPercentage", new QueryElementPropertiesObjectQueryElementShowAsPercentageResolver());
			// Font is the only property whose default resolver is made with new rather than by
			// reflection. Its after-set handler, loaded just below, is fetched by the Font key for
			// ForeColor, BackColor, BorderWidth, BorderColor and BorderStyle. All six properties
			// share that one IAfterSetValueHandler instance, and Font must be registered before
			// them.
			m_BasicResolvers.Add("QueryElementFont", new QueryElementPropertiesObjectQueryElementFontResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementFont", (IAfterSetValueHandler)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.Handlers.QueryElementAppPropHandler, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			//Basic Default Resolvers
			m_CustomDefaultResolver.Add("QueryElementFont", (IDefaultResolver)new FontDefaultResolver());
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementForeColor", new QueryElementPropertiesObjectQueryElementForeColorResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementForeColor", m_AfterSetHandlersResolver["QueryElementFont"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementBackColor", new QueryElementPropertiesObjectQueryElementBackColorResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementBackColor", m_AfterSetHandlersResolver["QueryElementFont"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementBorderWidth", new QueryElementPropertiesObjectQueryElementBorderWidthResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementBorderWidth", m_AfterSetHandlersResolver["QueryElementFont"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementBorderColor", new QueryElementPropertiesObjectQueryElementBorderColorResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementBorderColor", m_AfterSetHandlersResolver["QueryElementFont"]);
			//Basic Resolvers
			m_BasicResolvers.Add("QueryElementBorderStyle", new QueryElementPropertiesObjectQueryElementBorderStyleResolver());
			//Basic Handlers
			m_AfterSetHandlersResolver.Add("QueryElementBorderStyle", m_AfterSetHandlersResolver["QueryElementFont"]);
			//Basic Resolvers
			m_BasicResolvers.Add("RankingCount", new QueryElementPropertiesObjectRankingCountResolver());
			// RankingCount, above, and RankingOrder have basic resolvers only, with no custom
			// default or validity entries.
			m_BasicResolvers.Add("QueryElementRankingOrder", new QueryElementPropertiesObjectQueryElementRankingOrderResolver());
			// The date group-by parts (year, semester, quarter, month and day of week) each come
			// as a pair: a flag property and a matching Title property. Each pair is registered
			// together with basic resolvers only.
			m_BasicResolvers.Add("QueryElementGroupByYear", new QueryElementPropertiesObjectQueryElementGroupByYearResolver());
			m_BasicResolvers.Add("QueryElementGroupByYearTitle", new QueryElementPropertiesObjectQueryElementGroupByYearTitleResolver());
			m_BasicResolvers.Add("QueryElementGroupBySemester", new QueryElementPropertiesObjectQueryElementGroupBySemesterResolver());
			m_BasicResolvers.Add("QueryElementGroupBySemesterTitle", new QueryElementPropertiesObjectQueryElementGroupBySemesterTitleResolver());
			m_BasicResolvers.Add("QueryElementGroupByQuarter", new QueryElementPropertiesObjectQueryElementGroupByQuarterResolver());
			m_BasicResolvers.Add("QueryElementGroupByQuarterTitle", new QueryElementPropertiesObjectQueryElementGroupByQuarterTitleResolver());
			m_BasicResolvers.Add("QueryElementGroupByMonth", new QueryElementPropertiesObjectQueryElementGroupByMonthResolver());
			m_BasicResolvers.Add("QueryElementGroupByMonthTitle", new QueryElementPropertiesObjectQueryElementGroupByMonthTitleResolver());
			m_BasicResolvers.Add("QueryElementGroupByDayOfWeek", new QueryElementPropertiesObjectQueryElementGroupByDayOfWeekResolver());
			m_BasicResolvers.Add("QueryElementGroupByDayOfWeekTitle", new QueryElementPropertiesObjectQueryElementGroupByDayOfWeekTitleResolver());
			// The last two properties, HideValue and ActionsRaiseItemClick, also get basic
			// resolvers only. Neither has an entry in any custom table.
			m_BasicResolvers.Add("QueryElementHideValue", new QueryElementPropertiesObjectQueryElementHideValueResolver());
			m_BasicResolvers.Add("QueryElementActionsRaiseItemClick", new QueryElementPropertiesObjectQueryElementActionsRaiseItemClickResolver());
			// The context resolver is assigned last and is the plain base implementation. Unlike
			// the keyed tables, it is one field set once for the whole factory, not per property.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
