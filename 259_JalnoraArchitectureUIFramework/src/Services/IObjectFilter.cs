using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Provides functionality to filter out objects from a collection.
	/// </summary>
	/// <remarks>
	/// To be used in conjunction with the <see cref="UIServices.Search"/>.
	/// Any object that is accecptible to all filters will be filtered out.
	/// </remarks>
	public interface IObjectFilter
    {
        /// <summary>
        /// Indicates if an object can be filtered out.
        /// </summary>
        /// <param name="obj">An instance of <see cref="KBObject"/>.</param>
        /// <returns>Winding filter out an object from a collection.</returns>
        bool Filter(IKBObject obj);

        /// <summary>
        /// Loads a collection filters based on incoming patterns in the model.
        /// </summary>
        /// <param name="model">An instance of <see cref="KBModel"/>.</param>
        void LoadFilters(KBModel model);

        /// <summary>
        /// An event associated with a change of one of the filters in this implementation.
        /// </summary>
        event EventHandler FilterChanged;
    }
}
