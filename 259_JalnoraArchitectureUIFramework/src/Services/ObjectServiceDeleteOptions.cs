namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Options to use in <see cref="UIServices.Object.Delete(System.Collections.Generic.IList{Jalnora.Architecture.Common.Objects.KBObject}, ObjectServiceDeleteOptions)"/>
	/// </summary>
    public class ObjectServiceDeleteOptions
    {
		/// <summary>
		/// Indicates if the service should ask for confirmation to the user
		/// </summary>
		public bool AskConfirmation { get; set; }

		/// <summary>
		/// Indicates if the service should delete the sons / parts or not
		/// </summary>
		public bool IncludeChildren { get; set; }
    }
}
