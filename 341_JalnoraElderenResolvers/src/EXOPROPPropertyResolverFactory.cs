/*
 * Builds the resolver tables for EXOPROP properties by filling several inherited lookup tables,
 * each keyed by property name: basic resolvers plus optional custom default, validity, read-only,
 * visibility, applicability and after-set resolvers. All filling happens in the constructor, which
 * ends by assigning a private context resolver that reports the names it depends on. Several keys
 * reuse an instance already stored under another key by reading it back through the table's
 * indexer, so one object serves several properties. Those reading lines only work while the key
 * they read was added on an earlier line, which fixes part of the registration order.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Apply;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed factory whose tables all come from ResolverFactoryBase; this class adds no fields of
    /// its own and changes the tables only in its constructor.
    /// </summary>
    public sealed class EXOPROPPropertyResolverFactory : ResolverFactoryBase
	{

		// Factory básica de Resolvers para EXOPROP
		public EXOPROPPropertyResolverFactory()
		{
			// Every property named in this constructor gets an entry in m_BasicResolvers, and only
			// some also get custom entries, so a key such as "IntName" exists in the basic table
			// alone. Within one property's group the order of Add calls is free, except where a
			// line reads another key back out of a table.
			m_BasicResolvers.Add(@"ExoPropAccessType",new EXOPROPExoPropAccessTypeResolver());
			// ExoTypeRef pairs its basic resolver with a custom default resolver; here the default
			// is registered before the basic one, which is harmless because they go into different
			// tables.
			m_CustomDefaultResolver.Add(@"ExoTypeRef", new ExternalObjectTypeDefaultResolver());
			m_BasicResolvers.Add(@"ExoTypeRef",new EXOPROPExoTypeRefResolver());
			m_BasicResolvers.Add(@"IntName",new EXOPROPIntNameResolver());
			m_BasicResolvers.Add(@"ExoItemDesc",new EXOPROPExoItemDescResolver());
			// ExoItemType is registered in three tables: read-only, default and basic.
			// ExoMethodIsStatic below gets the same three.
			m_CustomReadOnlyResolver.Add(@"ExoItemType", new ExoItemTypeReadonlyResolver());
			m_CustomDefaultResolver.Add(@"ExoItemType", new ExoItemTypeDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemType",new EXOPROPExoItemTypeResolver());
			m_CustomDefaultResolver.Add(@"ExoItemLength", new ExoItemLengthDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemLength",new EXOPROPExoItemLengthResolver());
			m_CustomDefaultResolver.Add(@"ExoItemDecimals", new ExoItemDecimalsDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemDecimals",new EXOPROPExoItemDecimalsResolver());
			m_CustomDefaultResolver.Add(@"ExoItemSigned", new ExoItemSignedDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemSigned",new EXOPROPExoItemSignedResolver());
			m_CustomDefaultResolver.Add(@"ExoItemIsCollection", new ExoItemCollectionDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemIsCollection",new EXOPROPExoItemIsCollectionResolver());
			m_BasicResolvers.Add(@"ExoItemCollectionItemName",new EXOPROPExoItemCollectionItemNameResolver());
			// ExoItemBasedOn gets a validity resolver and, on the next line, an after-set handler,
			// which is kept in m_AfterSetHandlersResolver rather than with the validity checks.
			m_CustomValidResolver.Add(@"ExoItemBasedOn", new BasedOnValidResolver());
			m_AfterSetHandlersResolver.Add(@"ExoItemBasedOn", new BasedOnExoItemAfterSetValueHandler());
			m_BasicResolvers.Add(@"ExoItemBasedOn",new EXOPROPExoItemBasedOnResolver());
			m_BasicResolvers.Add(@"ExoMethodIsFactory",new EXOPROPExoMethodIsFactoryResolver());
			m_CustomDefaultResolver.Add(@"ExoMethodIsFactory", new ExoMethodIsFactoryDefaultResolver());
			// First entry in the visibility table; the only other visibility entries are the two
			// Ruby keys further down.
			m_CustomVisibleResolver.Add(@"ExoMethodIsFactory", new ExoMethodIsFactoryVisibleResolver());
			m_BasicResolvers.Add(@"ExoMethodIsStatic",new EXOPROPExoMethodIsStaticResolver());
			m_CustomDefaultResolver.Add(@"ExoMethodIsStatic", new ExternalObjectIsStaticMethodDefaultResolver());
			m_CustomReadOnlyResolver.Add(@"ExoMethodIsStatic", new ExternalObjectIsStaticMethodReadonlyResolver());
			m_BasicResolvers.Add(@"ExoExternalMember",new EXOPROPExoExternalMemberResolver());

			m_CustomDefaultResolver.Add(@"DataTypeString", new DataTypeStringDefaultResolver());
			m_BasicResolvers.Add(@"DataTypeString", new EXOPROPDataTypeStringResolver());
			m_BasicResolvers.Add(@"UserMode", new EXOPROPUserModeResolver());
			m_CustomDefaultResolver.Add(@"IsEnumerated", new IsEnumeratedDefaultResolver());
			m_BasicResolvers.Add(@"IsEnumerated", new EXOPROPIsEnumeratedResolver());

			// IDEnumDefinedValues is registered in four tables: basic, validity, default and
			// after-set.
			m_BasicResolvers.Add(@"IDEnumDefinedValues", new EXOPROPIDEnumDefinedValuesResolver());
			m_CustomValidResolver.Add(@"IDEnumDefinedValues", new EnumValuesValidResolver());
			m_CustomDefaultResolver.Add(@"IDEnumDefinedValues", new EnumValuesDefaultResolver());
			m_AfterSetHandlersResolver.Add(@"IDEnumDefinedValues", new EnumValuesAfterSetHandler());

			m_BasicResolvers.Add(@"ControlType", new EXOPROPControlTypeResolver());
			m_CustomDefaultResolver.Add(@"ControlType", new ControlTypeDefaultResolver());
			m_CustomValidResolver.Add(@"ControlType", new ControlTypeValidResolver());


			m_BasicResolvers.Add(@"IsUserControl",new EXOPROPIsUserControlResolver());
			m_CustomDefaultResolver.Add(@"IsUserControl", new IsUserControlDefaultResolver());

			m_BasicResolvers.Add(@"IsUserControlWithFixedValues", new EXOPROPIsUserControlWithFixedValuesResolver());
			m_CustomDefaultResolver.Add(@"IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			
			m_BasicResolvers.Add(@"IsUserControlWithDynamicValues", new EXOPROPIsUserControlWithDynamicValuesResolver());
			m_CustomDefaultResolver.Add(@"IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());

			m_BasicResolvers.Add(@"IsUserControlWithCustomValues", new EXOPROPIsUserControlWithCustomValuesResolver());
			m_CustomDefaultResolver.Add(@"IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());

			m_BasicResolvers.Add(@"InputType", new EXOPROPInputTypeResolver());
			m_CustomDefaultResolver.Add(@"InputType", new InputTypeDefaultResolver());

			m_BasicResolvers.Add(@"DataSourceFrom", new EXOPROPDataSourceFromResolver());
			// This DataSourceFromValidResolver instance is read back for DataSourceFromEdit a few
			// lines below, so both keys share one object.
			m_CustomValidResolver.Add(@"DataSourceFrom", new DataSourceFromValidResolver());
			m_CustomDefaultResolver.Add(@"DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			
			m_BasicResolvers.Add(@"DataSourceFromEdit", new EXOPROPDataSourceFromEditResolver());
			// Reads the validity resolver stored under "DataSourceFrom" just above, so this line
			// must stay below that Add. Moving it up would make the indexer look up a key not yet
			// present.
			m_CustomValidResolver.Add(@"DataSourceFromEdit", m_CustomValidResolver[@"DataSourceFrom"]);
			m_CustomDefaultResolver.Add(@"DataSourceFromEdit", new DataSourceFromEditDefaultResolver());

			m_BasicResolvers.Add(@"DataProvider", new EXOPROPDataProviderResolver());
			// This single AttControlInheritDefaultResolver becomes the default for thirteen other
			// keys, each of which reads it back with m_CustomDefaultResolver["DataProvider"].
			// Examples are the DataProvider edit and parameter keys, ControlItemDescription, the
			// GetDescriptionByKeyProcedure pair, MaxItems through ControlTitle, AddEmptyItem and
			// EmptyItemText. This line must therefore precede all of those lookups.
			m_CustomDefaultResolver.Add(@"DataProvider", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add(@"DataProviderEdit", new EXOPROPDataProviderEditResolver());
			// First of the keys that reuse the "DataProvider" default instance. The parameter keys
			// on the next lines do the same.
			m_CustomDefaultResolver.Add(@"DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"DataProviderParameters", new EXOPROPDataProviderParametersResolver());
			m_CustomDefaultResolver.Add(@"DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"DataProviderParametersEdit", new EXOPROPDataProviderParametersEditResolver());
			m_CustomDefaultResolver.Add(@"DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);

			//Controls:
			m_BasicResolvers.Add(@"ControlValues", new EXOPROPControlValuesResolver());
			m_CustomDefaultResolver.Add(@"ControlValues", new ControlValuesDefaultResolver());
			// ControlValues gets its own default and validity resolvers, none of them shared with
			// other keys.
			m_CustomValidResolver.Add(@"ControlValues", new ControlValuesValidResolver());

			//Items:
			m_BasicResolvers.Add(@"ControlItemValues", new EXOPROPControlItemValuesResolver());
			m_CustomDefaultResolver.Add(@"ControlItemValues", new ItemValuesDefaultResolver());

			// The two field-specifier keys and their Edit counterparts each get separate default
			// and validity instances. This differs from DataSourceFromEdit, which shares its
			// validator with DataSourceFrom.
			m_BasicResolvers.Add(@"DPItemValuesFieldSpecifier", new EXOPROPDPItemValuesFieldSpecifierResolver());
			m_CustomDefaultResolver.Add(@"DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add(@"DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());

			m_BasicResolvers.Add(@"DPItemValuesFieldSpecifierEdit", new EXOPROPDPItemValuesFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add(@"DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add(@"DPItemValuesFieldSpecifierEdit",new DataProviderEditItemValuesValidResolver());

			m_BasicResolvers.Add(@"DPItemDescriptionFieldSpecifier", new EXOPROPDPItemDescriptionFieldSpecifierResolver());
			m_CustomDefaultResolver.Add(@"DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add(@"DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());

			m_BasicResolvers.Add(@"DPItemDescriptionFieldSpecifierEdit", new EXOPROPDPItemDescriptionFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add(@"DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add(@"DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());

			m_BasicResolvers.Add(@"ControlItemDescription", new EXOPROPControlItemDescriptionResolver());
			// ControlItemDescription takes the shared "DataProvider" default rather than a
			// dedicated one.
			m_CustomDefaultResolver.Add(@"ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);

			//Suggest:
			m_BasicResolvers.Add(@"EditAutocomplete", new EXOPROPEditAutocompleteResolver());
			m_CustomDefaultResolver.Add(@"EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add(@"EditAutocomplete", new SuggestValidResolver());
			// EditAutocomplete is registered in four tables: basic, default, validity and
			// applicability.
			m_CustomApplicableResolver.Add(@"EditAutocomplete", new SuggestApplyResolver());

			m_BasicResolvers.Add(@"GetDescriptionByKeyProcedure", new EXOPROPGetDescriptionByKeyProcedureResolver());
			// This applicability resolver is read back for the parameters key two lines down, so
			// the procedure and its parameters share one object.
			m_CustomApplicableResolver.Add(@"GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add(@"GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"GetDescriptionByKeyProcedureParameters", new EXOPROPGetDescriptionByKeyProcedureParametersResolver());
			m_CustomApplicableResolver.Add(@"GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add(@"GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add(@"MaxItems", new EXOPROPMaxItemsResolver());
			// MaxItems, ControlSortDescription, CaseSensitive, ControlDirection and ControlTitle
			// each get only a basic resolver plus the shared "DataProvider" default.
			m_CustomDefaultResolver.Add(@"MaxItems", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"ControlSortDescription", new EXOPROPControlSortDescriptionResolver());
			m_CustomDefaultResolver.Add(@"ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"CaseSensitive", new EXOPROPCaseSensitiveResolver());
			m_CustomDefaultResolver.Add(@"CaseSensitive", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"ControlDirection", new EXOPROPControlDirectionResolver());
			m_CustomDefaultResolver.Add(@"ControlDirection", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"ControlTitle", new EXOPROPControlTitleResolver());
			m_CustomDefaultResolver.Add(@"ControlTitle", m_CustomDefaultResolver["DataProvider"]);


			//CheckBox
			m_BasicResolvers.Add(@"ControlCheckValue", new EXOPROPControlCheckValueResolver());
			m_CustomDefaultResolver.Add(@"ControlCheckValue", new CheckedValueDefaultResolver());
			// The checked and unchecked values share this one validity instance, and
			// ControlUnCheckValue reads it back below. Their default resolvers remain separate.
			m_CustomValidResolver.Add(@"ControlCheckValue", new CheckedUncheckedValueValidResolver());

			m_BasicResolvers.Add(@"ControlUnCheckValue", new EXOPROPControlUnCheckValueResolver());
			m_CustomDefaultResolver.Add(@"ControlUnCheckValue", new UncheckedValueDefaultResolver());
			m_CustomValidResolver.Add(@"ControlUnCheckValue", m_CustomValidResolver[@"ControlCheckValue"]);

			//CheckBox, Radio, List
			m_BasicResolvers.Add(@"ControlWhere", new EXOPROPControlWhereResolver());
			m_CustomDefaultResolver.Add(@"ControlWhere", new ControlWhereDefaultResolver());

			//CheckBox, Radio, Dyn
			m_BasicResolvers.Add(@"ControlRestrictedBy", new EXOPROPControlRestrictedByResolver());
			m_CustomDefaultResolver.Add(@"ControlRestrictedBy", new ControlRestrictedByDefaultResolver());

			//Radio
			m_BasicResolvers.Add(@"count", new EXOPROPcountResolver());
			m_BasicResolvers.Add(@"AddEmptyItem", new EXOPROPAddEmptyItemResolver());
			// AddEmptyItem and EmptyItemText also reuse the "DataProvider" default instance.
			m_CustomDefaultResolver.Add(@"AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add(@"EmptyItemText", new EXOPROPEmptyItemTextResolver());
			m_CustomDefaultResolver.Add(@"EmptyItemText", m_CustomDefaultResolver["DataProvider"]);

			//iOS-Android: Edit properties
			m_BasicResolvers.Add(@"AutoCorrection", new EXOPROPAutoCorrectionResolver());
			// AutoCorrection has only a default resolver beside its basic one, while
			// AutoCapitalization below also gets an applicability resolver.
			m_CustomDefaultResolver.Add(@"AutoCorrection", new AutoCorrectionDefaultResolver());
			m_BasicResolvers.Add(@"AutoCapitalization", new EXOPROPAutoCapitalizationResolver());
			m_CustomApplicableResolver.Add(@"AutoCapitalization", new AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add(@"AutoCapitalization", new AutoCapitalizationDefaultResolver());

			//iOS-Android: WebMultimedia properties
			m_BasicResolvers.Add(@"idEnterKeyCaption", new EXOPROPidEnterKeyCaptionResolver());
			// Only idEnterKeyCaption gets an applicability resolver here; idEnterEvent and
			// idDisplaysKeyboardOnFocus have basic entries alone.
			m_CustomApplicableResolver.Add(@"idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add(@"idEnterEvent", new EXOPROPidEnterEventResolver());
			m_BasicResolvers.Add(@"idDisplaysKeyboardOnFocus", new EXOPROPidDisplaysKeyboardOnFocusResolver());

			// These four generic keys have basic resolvers only.
			m_BasicResolvers.Add(@"ExoName", new EXOPROPExoNameResolver());
			m_BasicResolvers.Add(@"ExoNamespace", new EXOPROPExoNamespaceResolver());
			m_BasicResolvers.Add(@"ExoItemExtType", new EXOPROPExoItemExtTypeResolver());
			m_BasicResolvers.Add(@"ExoItemWRAPPEDCOLLECTION", new EXOPROPExoItemWRAPPEDCOLLECTIONResolver());

			// .NET Resolvers
			m_BasicResolvers.Add(@"ExoNameCSHARP", new EXOPROPExoNameCSHARPResolver());
			// The CSHARP keys get no custom defaults, unlike the NETCORE keys below, which each
			// get a default resolver.
			m_BasicResolvers.Add(@"ExoItemExtTypeCSHARP", new EXOPROPExoItemExtTypeCSHARPResolver());

			//.NET Core Resolvers
			m_BasicResolvers.Add(@"ExoNameNETCORE", new EXOPROPExoNameNETCOREResolver());
			m_CustomDefaultResolver.Add(@"ExoNameNETCORE", new ExternalObjectNetCoreNameDefaultResolver());
			m_BasicResolvers.Add(@"ExoItemExtTypeNETCORE", new EXOPROPExoItemExtTypeNETCOREResolver());
			m_CustomDefaultResolver.Add(@"ExoItemExtTypeNETCORE", new ExternalObjectNetCoreTypeDefaultResolver());

			//Java Resolvers
			m_BasicResolvers.Add(@"ExoNameJAVA", new EXOPROPExoNameJAVAResolver());
			// The Java set and get method keys, like the Android ones further down, have basic
			// resolvers only.
			m_BasicResolvers.Add(@"ExoItemExtTypeJAVA", new EXOPROPExoItemExtTypeJAVAResolver());
			m_BasicResolvers.Add(@"ExternalSetMethodJAVA", new EXOPROPExternalSetMethodJAVAResolver());
			m_BasicResolvers.Add(@"ExternalGetMethodJAVA", new EXOPROPExternalGetMethodJAVAResolver());

			//Ruby Resolvers
			m_BasicResolvers.Add(@"ExoNameRuby", new EXOPROPExoNameRubyResolver());
			// One HasRubyVisibleResolver instance controls visibility for both Ruby keys; the type
			// key reads it back two lines below.
			m_CustomVisibleResolver.Add(@"ExoNameRuby", new HasRubyVisibleResolver());
			m_BasicResolvers.Add(@"ExoItemExtTypeRuby", new EXOPROPExoItemExtTypeRubyResolver());
			m_CustomVisibleResolver.Add(@"ExoItemExtTypeRuby", m_CustomVisibleResolver[@"ExoNameRuby"]);


			//iOS Resolvers
			m_BasicResolvers.Add(@"ExoNameIOS", new EXOPROPExoNameIOSResolver());
			// The iOS keys have basic resolvers only.
			m_BasicResolvers.Add(@"ExoItemExtTypeIOS", new EXOPROPExoItemExtTypeIOSResolver());

			//Android Resolvers
			m_BasicResolvers.Add(@"ExoNameANDROID", new EXOPROPExoNameANDROIDResolver());
			m_BasicResolvers.Add(@"ExoItemExtTypeANDROID", new EXOPROPExoItemExtTypeANDROIDResolver());
			m_BasicResolvers.Add(@"ExternalSetMethodANDROID", new EXOPROPExternalSetMethodANDROIDResolver());
			m_BasicResolvers.Add(@"ExternalGetMethodANDROID", new EXOPROPExternalGetMethodANDROIDResolver());

			//JS Resolvers
			m_BasicResolvers.Add(@"ExoNameJS", new EXOPROPExoNameJSResolver());
			m_CustomDefaultResolver.Add(@"ExoNameJS", new ExternalObjectJSNameDefaultResolver());
			m_BasicResolvers.Add(@"ExoExtNameJSModule", new EXOPROPExoExtNameJSModuleResolver());
			m_CustomDefaultResolver.Add(@"ExoExtNameJSModule", m_CustomDefaultResolver[@"ExoNameJS"]);

			// Context Resolver
			m_ContextResolver = new EXOPROPContextResolver();
		}

		/// <summary>
		/// Private nested context resolver, created only at the end of the factory's constructor.
		/// It overrides only GetDependencies and inherits everything else from ContextResolverBase.
		/// </summary>
		private class EXOPROPContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Ten names, returned in exactly this order by GetDependencies.
			/// </summary>
			private string[] m_Dependencies = {
											  "OBJ_TYPE",
											  "HAS_DOMAIN",
											  "FormType",
											  "isVariable",
											  "idATTISFORMULA",
											  "AttType",
											  "GxObjClass",
											  "IsStandardVariable",
											  "idIsSDControl",
											  "ExoType"
										  };

			public override string[] GetDependencies()
			{
				// Returns the field's own array on every call rather than a copy, so any change a
				// caller makes to the elements is seen by later callers.
				return m_Dependencies;
			}
		}
	}
}
