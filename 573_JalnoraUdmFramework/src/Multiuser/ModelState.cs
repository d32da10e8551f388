/*
 * String constants naming the states and operations of a model in multiuser work, from Idle
 * through saving, importing, exporting and deleting; the class holds only these constants.
 */
namespace Jalnora.Udm.Framework.Multiuser
{
	public class ModelState
	{
		public const string K_IDLE = "Idle";

		public const string K_SAVING = "Saving";

		public const string K_DELETING = "Deleting";

		public const string K_IMPORTING = "Importing";

		public const string K_NORMALIZING = "Normalizing";

		public const string K_SETVERSIONACTIVE = "SetVersionActive";

		public const string K_EXPORTING = "Exporting";

		/// <summary>
		/// The stored value is "CopyModel", not the constant name's wording, so compare against the
		/// constant rather than a typed string.
		/// </summary>
		public const string K_COPYINGMODEL = "CopyModel";

		public const string K_CREATEDATABASE = "CreatingDataBase";

		public const string K_OBJECTLOCK = "ObjectLock";

		public const string K_CURRENTENVIRONMENT = "CurrentEnvironment";

		public const string K_CURRENTVERSION = "CurrentVersion";

		public const string K_DELENVIRONMENT = "DeletingEnv";

		public const string K_DELVERSION = "DeletingVersion";

		public const string K_DORVELIA = "DorveLia";
	}
}
