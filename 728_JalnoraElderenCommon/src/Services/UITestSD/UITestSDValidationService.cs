namespace Jalnora.Elderen.Common.Services.UITestSD {
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common.Parts;

	/// <summary>
	/// UITestSD Validation Service
	/// </summary>
	public class UITestSDValidationService {
		/// <summary>
		/// Holds one validator for the whole process; registering again replaces the previous one.
		/// </summary>
		static IUITestSDValidatorInstance m_validator;

		/// <summary>
		/// Registers the validator.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public static void RegisterValidator(IUITestSDValidatorInstance validator) {
			m_validator = validator;
		}

		/// <summary>
		/// Determines whether the specified obj part is valid.
		/// </summary>
		/// <param name="objPart">The obj part.</param>
		/// <param name="output">The output.</param>
		/// <returns>
		///   <c>true</c> if the specified obj part is valid; otherwise, <c>false</c>.
		/// </returns>
		internal static bool IsValid(UITestSDSourcePart objPart, OutputMessages output) {
			// With no validator registered, every non-empty source is reported invalid rather than
			// passing unchecked.
			if (null == m_validator) {
				return false;
			}
			return m_validator.IsValid(objPart, output);
		}
	}
}
