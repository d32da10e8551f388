namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a view in the data base.
	/// </summary>
	public class DBView : DBObject
	{
		public override bool IsView()
		{
			return true;
		}

		public override bool IsTable()
		{
			return false;
		}
	}
}
