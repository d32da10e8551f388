/*
 * Gives typed access to the properties of an animation class theme style held in an IPropertyBag.
 * Each key constant names a bag entry, and for each one a DisplayName property returns a label
 * while GetX and SetX read and write that entry with the type the accessor declares: string, bool
 * or KBObjectReference. Only SetType passes its value to ValueInConstants, together with the
 * Type_Values constants, before storing it.
 */
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class AnimationClassThemeStyle
      {
        /// <summary>
        /// Bag entries are addressed by the key strings, not by the member names; Type reads and
        /// writes "idAnimationType" and File reads and writes "idLottieFile". Renaming a member is
        /// therefore a local change, but editing a string points the accessors at a different
        /// entry.
        /// </summary>
        public const string Height = "height";
        public const string Type = "idAnimationType";
        public const string File = "idLottieFile";
        public const string ResponsiveRuleId = "ResponsiveRuleId";
        public const string CanRename = "ThemeStyleCanRename";
        public const string Description = "ThemeStyleDescription";
        public const string ExternalClass = "ThemeStyleExternalClass";
        public const string Name = "ThemeStyleName";
        public const string Width = "width";

		public static string Height_DisplayName
		{
			get
			{
				return "Height";
			}
		}
		public static string GetHeight(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(Height);
		}
		public static void SetHeight(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(Height, value);
		}

		public static string Type_DisplayName
		{
			get
			{
				return "Type";
			}
		}
		/// <summary>
		/// This is a static overload that takes a bag, so it sits beside the inherited
		/// parameterless object.GetType() instead of replacing it. Calls must pass the bag to reach
		/// this method.
		/// </summary>
		public static string GetType(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(Type);
		}
		public static void SetType(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // ValueInConstants runs before the bag is touched, so an exception from it leaves the
            // Type entry unchanged. The Type_Values constants it receives are "idLottie" and
            // "idNative".
            ValueInConstants(value, typeof(Type_Values));
			properties.SetPropertyValue(Type, value);
		}
        /// <summary>
        /// The numbers are explicit, Lottie 0 and Native 1, and the texts match Type_Values.
        /// GetType still returns the raw string, not this enum.
        /// </summary>
        public enum Type_Enum
        {
            [global::Jalnora.Common.EnumerationValue("idLottie")]
            Lottie = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("idNative")]
            Native = 1
        }
        public static class Type_Values
        {
            public const string Lottie = "idLottie";
            public const string Native = "idNative";
        }

		public static string File_DisplayName
		{
			get
			{
				return "File";
			}
		}
		/// <summary>
		/// The File entry is read as a KBObjectReference rather than a string, and SetFile stores
		/// the reference without checking it.
		/// </summary>
		public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFile(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(File);
		}
		public static void SetFile(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
		{
			properties.SetPropertyValue(File, value);
		}

		public static string ResponsiveRuleId_DisplayName
		{
			get
			{
				// This returns the key constant itself, so the label is "ResponsiveRuleId"; the
				// other labels in this class are separate literals.
				return ResponsiveRuleId;
			}
		}
		public static string GetResponsiveRuleId(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ResponsiveRuleId);
		}
		public static void SetResponsiveRuleId(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(ResponsiveRuleId, value);
		}

		public static string CanRename_DisplayName
		{
			get
			{
				return "CanRename";
			}
		}
		public static bool GetCanRename(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(CanRename);
		}
		public static void SetCanRename(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(CanRename, value);
		}

		public static string Description_DisplayName
		{
			get
			{
				return "Description";
			}
		}
		public static string GetDescription(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(Description);
		}
		public static void SetDescription(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(Description, value);
		}

		public static string ExternalClass_DisplayName
		{
			get
			{
				// ExternalClass is a bool entry stored under "ThemeStyleExternalClass". Its label
				// "External class" is the only one in this class that contains a space.
				return "External class";
			}
		}
		public static bool GetExternalClass(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(ExternalClass);
		}
		public static void SetExternalClass(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(ExternalClass, value);
		}

		public static string Name_DisplayName
		{
			get
			{
				return "Name";
			}
		}
		public static string GetName(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(Name);
		}
		public static void SetName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(Name, value);
		}

		public static string Width_DisplayName
		{
			get
			{
				return "Width";
			}
		}
		public static string GetWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(Width);
		}
		public static void SetWidth(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(Width, value);
		}
      }
    }
}
