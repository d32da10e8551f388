/*
 * Validators for directory and name values. A directory is valid only with a non-empty Location.
 * The GPN variant also accepts any value when ANDROID_EXEC_TYPE is KBN. A transformation name must
 * be a non-empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class NonEmptyDirectoryValidResolver : IValidResolver
	{
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			DirectoryType dt = value as DirectoryType;
			return dt != null && !string.IsNullOrEmpty(dt.Location);
		}

		public virtual string[] GetDependencies() => null;
	}

	public class NonEmptyDirectoryGPNValidResolver : NonEmptyDirectoryValidResolver
	{
		/// <summary>
		/// Reported as a dependency because the GPN result changes with ANDROID_EXEC_TYPE.
		/// </summary>
		static readonly string[] s_Dependencies = new string[]
			{
				"ANDROID_EXEC_TYPE"
			};

		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The static Equals also copes with a null property value.
			if (Equals(propertyBag.GetPropertyValue("ANDROID_EXEC_TYPE"), "KBN"))
			{
				return true;
			}
			return base.IsValid(propertyBag, value);
		}

		public override string[] GetDependencies() => s_Dependencies;
	}

	public class TransformationNameValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value) => value is string && ((string)value).Length > 0;

		public string[] GetDependencies() => null;
	}

}
