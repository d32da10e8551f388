namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// Replace link table options customized for OData.
	/// </summary>
	internal class ReplaceLinkTablesOptionsOData : IReplaceLinkTablesOptions
	{
		/// <summary>
		/// Gets or sets a value indicating whether [remove link order].
		/// </summary>
		/// <value><c>true</c> if [remove link order]; otherwise, <c>false</c>.</value>
		public bool RemoveLinkOrder { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ReplaceLinkTablesOptionsOData"/> class.
		/// </summary>
		/// <param name="removeLinkOrder">if set to <c>true</c> remove link order.</param>
		public ReplaceLinkTablesOptionsOData(bool removeLinkOrder)
		{
			// The setter is private and only assigned here, so the value cannot change after
			// construction; build a new options object to use a different link order setting.
			this.RemoveLinkOrder = removeLinkOrder;
		}
	}
}
