/*
 * A Selection that also carries an IPosition, set once in the constructor and read-only
 * afterwards.
 */
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Location;

namespace Jalnora.Core.UI
{
	public class SelectionWithPosition : Selection
	{
		#region Properties
		public IPosition Position { get; private set; }

		#endregion

		public SelectionWithPosition(object item, object objToSave, IPosition pos)
			: base(item, objToSave)
		{
			Position = pos;
		}
	}
}
