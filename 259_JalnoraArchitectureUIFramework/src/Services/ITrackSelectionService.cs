/*
 * Declares selection tracking: listeners subscribe and unsubscribe by Guid, and selection changes
 * are reported as a container, a single object or collections, each paired with an object to save.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using System.Collections;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface ITrackSelectionService
	{
	    void Subscribe(Guid guid, ISelectionListener listener);
	    void Unsubscribe(Guid guid);

	    /// <summary>
	    /// Only the container overload returns a bool; the last overload adds an IPosition.
	    /// </summary>
	    bool OnSelectChange(ISelectionContainer pSC);
	    void OnSelectChange(object selection, object objToSave);
	    void OnSelectChange(ICollection selection, ICollection objToSave);
        void OnSelectChange(object selection, object objToSave, IPosition position);
	}
}
