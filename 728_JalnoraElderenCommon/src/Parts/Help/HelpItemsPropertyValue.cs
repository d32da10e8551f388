using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Help
{
	/// <summary>
	/// The value of an idHELPSOURCE property: the help items of a variable or SDT item, with the
	/// model their language references resolve in.
	/// </summary>
	public class HelpItemsPropertyValue
	{
		public HelpItemsPropertyValue(KBModel model, HelpItemsCollection items)
		{
			Model = model;
			Items = items;
		}

		public KBModel Model { get; private set; }

		public HelpItemsCollection Items { get; private set; }
	}
}
