namespace Jalnora.Udm.Framework
{
	/// <summary>The store's name field holds <see cref="Entity.MaxNameLength"/> characters.</summary>
	public class StorageHandler : IStorageHandler
	{
		public bool FitsInNameField(string name)
		{
			return name.Length <= Entity.MaxNameLength;
		}

		public string TruncateName(string name)
		{
			return FitsInNameField(name) ? name : name.Substring(0, Entity.MaxNameLength);
		}
	}
}
