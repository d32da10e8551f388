namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a Database attribute data type.
	/// </summary>
	public class DBDataType
	{
		private string name;
		private long length;
		private int decimals;
		
		/// <summary>
		/// An empty name with length 0 and 0 decimals stands for a type not yet read.
		/// </summary>
		public DBDataType() 
		{
			this.name = "";
			this.length = 0;
			this.decimals = 0;
		}

		/// <summary>
		/// Field-by-field copy so that DBAttribute copies do not share a type instance.
		/// </summary>
		public DBDataType(DBDataType typeToCopy)
		{
			this.name = typeToCopy.name;
			this.length = typeToCopy.length;
			this.decimals = typeToCopy.decimals;
		}

		/// <summary>
		/// Data type name.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Data type length.
		/// </summary>
		public long Length
		{
			get { return length; }
			set { length = value; }
		}

		/// <summary>
		/// Data type precission.
		/// </summary>
		public int Decimals
		{
			get { return decimals; }
			set { decimals = value; }
		}


	}
}
