namespace Jalnora.Udm.Framework
{
	/// <summary>What the store of a knowledge base allows in its fields.</summary>
	public interface IStorageHandler
	{
		/// <summary>Whether the name is short enough to be stored whole in the name field.</summary>
		bool FitsInNameField(string name);

		/// <summary>The part of the name the name field holds: the name itself when it fits, else its beginning.</summary>
		string TruncateName(string name);
	}
}
