namespace Jalnora.Elderen.Common.Services.UITestSD {
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common.Parts;

	/// <summary>
	/// The interface to validate UITestSD Instance
	/// </summary>
	public interface IUITestSDValidatorInstance {
		/// <summary>
		/// Determines whether the instance is valid.
		/// </summary>
		/// <param name="objPart">The object part.</param>
		/// <param name="output">The output.</param>
		/// <returns>
		///   <c>true</c> if the instance is valid; otherwise, <c>false</c>.
		/// </returns>
		bool IsValid(UITestSDSourcePart objPart, OutputMessages output);
	}
}
