/*
 * Event data for a model's specification results; the Items list starts empty and
 * SpecResultInterpreter.CreateEventArgs fills it.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public class SpecificationEventArgs : KBModelEventArgs
	{
		public SpecificationEventArgs(KBModel model)
			: base(model)
		{ }

		readonly IList<SpecificationResult> items = new List<SpecificationResult> { };

		public IList<SpecificationResult> Items
		{
			get { return items; }
		}
	}
}
