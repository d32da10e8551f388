/*
 * Holds the build options that are shown in a property grid and stores each one as a user setting.
 * The constructor sets the defaults. Load reads every option under a fixed key, passing that same
 * default as the fallback, and Save writes them back under the same keys, so a key changed in one
 * place must be changed in the other. Enum options are stored as ints. The two instance counts are
 * kept between 1 and twice the processor count, both by their setters and by the nested type
 * converter that drives the grid's up-down editor. BuildConfigurationCategory hands one static
 * instance to the configuration framework as its data object.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Jalnora.Common.Localization;
using Jalnora.Packages.Elderen.UI.Resources;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class BuildSettings : ICategoryLoader
	{
		#region ICategoryLoader Members

        /// <summary>
        /// Fills every property from the user settings, passing the same values the constructor
        /// uses as the fallbacks.
        /// </summary>
        public void Load()
        {
            this.DetailedNavigation = ConfigurationHelper.GetUserSetting("ShowDetailedNavigation", false);
			this.CloseSpecifierAfterBuild = ConfigurationHelper.GetUserSetting("CloseSpecifierAfterBuild", false);
			this.CloseGeneratorAfterBuild = ConfigurationHelper.GetUserSetting("CloseGeneratorAfterBuild", false);
			this.ConcurrentGeneration = ConfigurationHelper.GetUserSetting("ConcurrentGeneration", true);
			// The two counts are written to the backing fields, not through the properties, so a
			// stored value outside 1 to twice the processor count is kept as read instead of being
			// dropped by the setter's range check.
			this.m_ConcurrentGenerationInstances = ConfigurationHelper.GetUserSetting("ConcurrentGenerationInstances", BuildSetting.OPTION_CONCURRENT_GENERATION_INSTANCES_DEFAULT_VALUE);
			this.m_ConcurrentSpecificationInstances = ConfigurationHelper.GetUserSetting("ConcurrentSpecificationInstances", BuildSetting.OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE);
			this.BackgroundBuild= ConfigurationHelper.GetUserSetting("BackgroundBuild", true);
            // Enums are stored as ints and cast back. Their keys are not the property names
            // ("CallTreeForBuild" and "BuildWithThisOnlyGeneration"), so these keys must stay
            // exactly as they are to keep reading existing settings.
            this.CallTreeType = (CallTreeType)ConfigurationHelper.GetUserSetting("CallTreeForBuild", (int)CallTreeType.Full);
            this.GenerationType = (GenerationType)ConfigurationHelper.GetUserSetting("BuildWithThisOnlyGeneration", (int)GenerationType.OnlyChanged);
        }

        /// <summary>
        /// Writes every option under the keys that Load reads. The enums are written as ints so
        /// that Load's casts round-trip.
        /// </summary>
        public void Save()
        {
			ConfigurationHelper.SetUserSetting("ShowDetailedNavigation", this.DetailedNavigation);
			ConfigurationHelper.SetUserSetting("CloseSpecifierAfterBuild", this.CloseSpecifierAfterBuild);
			ConfigurationHelper.SetUserSetting("CloseGeneratorAfterBuild", this.CloseGeneratorAfterBuild);
			ConfigurationHelper.SetUserSetting("ConcurrentGeneration", this.ConcurrentGeneration);
			ConfigurationHelper.SetUserSetting("ConcurrentGenerationInstances", this.m_ConcurrentGenerationInstances);
			ConfigurationHelper.SetUserSetting("ConcurrentSpecificationInstances", this.m_ConcurrentSpecificationInstances);
			ConfigurationHelper.SetUserSetting("BackgroundBuild", this.BackgroundBuild);
			ConfigurationHelper.SetUserSetting("CallTreeForBuild", (int)this.CallTreeType);
			ConfigurationHelper.SetUserSetting("BuildWithThisOnlyGeneration", (int)this.GenerationType);
		}

		#endregion

		#region Public properties

        /// <summary>
        /// The defaults here match the fallbacks in Load, so a fresh instance and one loaded from
        /// empty settings agree.
        /// </summary>
        public BuildSettings()
        {
            DetailedNavigation = false;
			CloseSpecifierAfterBuild = false;
			CloseGeneratorAfterBuild = false;
			ConcurrentGeneration = true;
			this.m_ConcurrentGenerationInstances = BuildSetting.OPTION_CONCURRENT_GENERATION_INSTANCES_DEFAULT_VALUE;
            this.m_ConcurrentSpecificationInstances = BuildSetting.OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE;
            this.BackgroundBuild = true;
            this.CallTreeType = CallTreeType.Full;
            this.GenerationType = GenerationType.OnlyChanged;
        }

		#region class BuildSettingsNumericRangeTypeConverter : Int32Converter

        /// <summary>
        /// Serves both instance-count properties and branches on the property name found in the
        /// descriptor context, so renaming either property silently turns its range list and
        /// validation off. The upper bound is recomputed from the processor count on every call.
        /// </summary>
        private class BuildSettingsNumericRangeTypeConverter : Int32Converter
        {
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                if (context.PropertyDescriptor.Name == "ConcurrentGenerationInstances")
                {
                    // Lists the allowed counts from highest to lowest. For example, with 4
                    // processors Range(1, 8) reversed gives 8, 7, …, 1. Any other property gets no
                    // list.
                    return new TypeConverter.StandardValuesCollection(System.Linq.Enumerable.Range(1, System.Environment.ProcessorCount*2).Reverse().ToArray());
                }
                else
                    return null;
            }

            public override bool IsValid(ITypeDescriptorContext context, object value)
            {
                string propertyName = context.PropertyDescriptor.Name;

                if ((propertyName == "ConcurrentGenerationInstances") ||
                    (propertyName == "ConcurrentSpecificationInstances"))
                {
                    // A value is accepted only if the base Int32 check passes and the value,
                    // converted with the invariant culture, falls in range. With 4 processors, "8"
                    // is valid, while "0" and "9" are not.
                    if (base.IsValid(context, value) && InRange(context, (int)ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, value)))
                    {
                        return true;
                    }
                }
                else
                    return false;

                return false;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                string propertyName = context.PropertyDescriptor.Name;

                if ((propertyName == "ConcurrentGenerationInstances") ||
                    (propertyName == "ConcurrentSpecificationInstances"))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Exclusive means the grid restricts input to the offered values instead of accepting
            /// free text.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                string propertyName = context.PropertyDescriptor.Name;

                if ((propertyName == "ConcurrentGenerationInstances") ||
                    (propertyName == "ConcurrentSpecificationInstances"))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// The range is inclusive on both ends, 1 to ProcessorCount × 2. Any other property
            /// name is out of range.
            /// </summary>
            private bool InRange(ITypeDescriptorContext context, int value)
            {
                string propertyName = context.PropertyDescriptor.Name;

                if ((propertyName == "ConcurrentGenerationInstances") ||
                    (propertyName == "ConcurrentSpecificationInstances"))
                    return ((value > 0) && ((value <= System.Environment.ProcessorCount * 2)));

                return false;
            }
        }

		#endregion
		
		/// <summary>
		/// The upper bound for both count setters. It uses the same formula as the converter's
		/// InRange, and the two must change together or the grid and the setters will disagree.
		/// </summary>
		private int MaxConcurrentCount 
		{
			get
			{
				return (Environment.ProcessorCount * 2);
			}
		}

		#region ConcurrentGenerationInstances
		private int m_ConcurrentGenerationInstances;
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_ConcurrentGenerationInstances")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_ConcurrentGenerationInstancesDesc")]
		[TypeConverter(typeof(BuildSettingsNumericRangeTypeConverter))]
		[VisualHint.SmartPropertyGrid.PropertyFeel("editupdown")]
		public int ConcurrentGenerationInstances
		{
			get { return m_ConcurrentGenerationInstances; }
			// Out-of-range values are ignored without an exception. With 4 processors, setting 12
			// or 0 leaves the previous count unchanged.
			set 
			{
				if ( (value >= 1) && (value <= (MaxConcurrentCount)) )
				{
					m_ConcurrentGenerationInstances = value; 
				}
			}
			
		}
		#endregion

		#region m_ConcurrentSpecificationInstances
		int m_ConcurrentSpecificationInstances;
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_ConcurrentSpecificationInstances")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_ConcurrentSpecificationInstancesDesc")]
		[TypeConverter(typeof(BuildSettingsNumericRangeTypeConverter))]
		[VisualHint.SmartPropertyGrid.PropertyFeel("editupdown")]
		public int ConcurrentSpecificationInstances
		{
			get { return m_ConcurrentSpecificationInstances; }
			set
			{
				// Uses the same silent range rule as ConcurrentGenerationInstances.
				if ((value >= 1) && (value <= (MaxConcurrentCount)))
				{
					m_ConcurrentSpecificationInstances = value;
				}
			}
		}
		#endregion

		#region DetailedNavigation

		[LocalizedDisplayName(typeof(Messages), "BuildSettings_DetailedNav")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_DetailedNavDesc")]
		public bool DetailedNavigation
		{
			get;
			set;
		}
		#endregion

		#region ConcurrentGeneration
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_ConcurrentGeneration")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_ConcurrentGenerationDesc")]
		public bool ConcurrentGeneration
		{
			get;
			set;
		}
		#endregion

		#region BackgroundBuild
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_BackgroundBuild")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_BackgroundBuildDesc")]
		public bool BackgroundBuild
		{
			get;
			set;
		}
		#endregion
		#region CallTreeType
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_CallTreeType")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_CallTreeTypeDesc")]
		[TypeConverter(typeof(CallTreeTypeConverter))]
		public CallTreeType CallTreeType
		{
			get;
			set;
		}
		#endregion

		#region GenerationType

		[LocalizedDisplayName(typeof(Strings), "BuildSelectedObjectOnly")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_GenerationTypeDesc")]
		[TypeConverter(typeof(GenerationTypeConverter))]
		public GenerationType GenerationType
		{
			get;
			set;
		}

		#endregion

		#region CloseSpecifierAfterBuild

		[LocalizedCategory(typeof(Messages), "MTAfterBuild")]
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_CloseSpec")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_CloseSpecDesc")]
		public bool CloseSpecifierAfterBuild
		{
			get;
			set;
		}

		#endregion

		#region CloseGeneratorAfterBuild

		[LocalizedCategory(typeof(Messages), "MTAfterBuild")]
		[LocalizedDisplayName(typeof(Messages), "BuildSettings_CloseGen")]
		[LocalizedDescription(typeof(Messages), "BuildSettings_CloseGenDesc")]
		public bool CloseGeneratorAfterBuild
		{
			get;
			set;
		}

		#endregion

		#endregion

		#region ICategoryLoader Members

		/// <summary>
		/// Loads into the object passed as data, which need not be this instance, and keeps it for
		/// Flush. Data that is not a BuildSettings leaves m_Data null, so there is nothing to save
		/// later.
		/// </summary>
		public void LoadData(Architecture.UI.Framework.Services.IParentDesigner parent, object data, Architecture.UI.Framework.Services.ConfigurationCategory category)
		{
			m_Data = data as BuildSettings;

            if (m_Data != null)
            {
                m_Data.Load();
            }
		}

		/// <summary>
		/// Saves the object that LoadData received and reports true. It returns false without
		/// writing anything when LoadData got no BuildSettings.
		/// </summary>
		public bool Flush()
		{
			if (m_Data != null)
			{
                m_Data.Save();
                return true;
			}
			return false;
		}

		#endregion

        BuildSettings m_Data;
    }

	#region CallTreeTypeConverter

	/// <summary>
	/// Shows CallTreeType.MainsOnly as the fixed text "Stop on Main Objects" and reads that text
	/// back. Every other value and string goes through the standard enum conversion.
	/// </summary>
	class CallTreeTypeConverter : EnumConverter
    {
        private const string STOP_ON_MAIN_OBJECTS = "Stop on Main Objects";
        public CallTreeTypeConverter()
            :
            base(typeof(CallTreeType))
        {
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string str = value as string;
            // The match is exact and case-sensitive. Any other string, such as "stop on main
            // objects", falls through to the base enum parse.
            if (null != str && str == STOP_ON_MAIN_OBJECTS)
                return CallTreeType.MainsOnly;

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The special text is produced only when converting a CallTreeType to string. Other
            // destination types use the base conversion.
            if (destinationType == typeof(string) &&
                null != value &&
                value is CallTreeType)
            {
                CallTreeType ct = (CallTreeType)value;

                if (ct == CallTreeType.MainsOnly)
                    return STOP_ON_MAIN_OBJECTS;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

	#endregion

	#region GenerationTypeConverter

    /// <summary>
    /// Does the same for GenerationType.All, which is shown and parsed as "Force Generation". The
    /// other values use their enum names.
    /// </summary>
    class GenerationTypeConverter : EnumConverter
    {
        private const string FORCE_GENERATION = "Force Generation";
        public GenerationTypeConverter()
            :
            base(typeof(GenerationType))
        {
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string str = value as string;
            // Only the exact text maps to All. Other strings, including the plain name "All", go
            // through the base enum conversion.
            if (null != str && str == FORCE_GENERATION)
                return GenerationType.All;

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) &&
                null != value &&
                value is GenerationType)
            {
                GenerationType g = (GenerationType)value;

                if (g == GenerationType.All)
                    return FORCE_GENERATION;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
	#endregion

    public class BuildConfigurationCategory : Architecture.UI.Framework.Services.ConfigurationCategory
    {
        /// <summary>
        /// A single static instance is shared by every BuildConfigurationCategory, so all of them
        /// edit the same settings object.
        /// </summary>
        static readonly BuildSettings m_Settings = new BuildSettings();

        /// <summary>
        /// The shared settings object is passed as the category's data. This is the object that
        /// LoadData later receives to load and save.
        /// </summary>
        public BuildConfigurationCategory() : base("Build", Resources.Strings.wrdBuild, (object)m_Settings)
        {
        }

    }
}
