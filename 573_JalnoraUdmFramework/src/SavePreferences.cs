namespace Jalnora.Udm.Framework
{
	/// <summary>Tells how an entity is saved: its flags and the options the save honours.</summary>
	public class SavePreferences
	{
		public const SaveFlags DoNotSaveNextKeyProperty = SaveFlags.DoNotSaveNextKeyProperty;

		public SavePreferences()
			: this(SaveFlags.Normal)
		{
		}

		public SavePreferences(SaveFlags flags)
		{
			Flags = flags;
			CreateNewVersion = true;
			UpdateCrossReference = true;
			SaveReferences = true;
		}

		/// <summary>Copies the flags and options of <paramref name="source"/>; a null source gives the defaults.</summary>
		public SavePreferences(SavePreferences source)
			: this(source != null ? source.Flags : SaveFlags.Normal)
		{
			if (source != null)
			{
				ForceSave = source.ForceSave;
				CreateNewVersion = source.CreateNewVersion;
				AllowSaveInNoDesign = source.AllowSaveInNoDesign;
				UpdateCrossReference = source.UpdateCrossReference;
				SaveReferences = source.SaveReferences;
				HeaderId = source.HeaderId;
				SaveComments = source.SaveComments;
			}
		}

		/// <summary>Each read gives a new instance with the normal flags.</summary>
		public static SavePreferences Default
		{
			get { return new SavePreferences(SaveFlags.Normal); }
		}

		public SaveFlags Flags { get; set; }
		public bool ForceSave { get; set; }
		public bool CreateNewVersion { get; set; }
		public bool AllowSaveInNoDesign { get; set; }
		public bool UpdateCrossReference { get; set; }
		public bool SaveReferences { get; set; }
		public int HeaderId { get; set; }

		/// <summary>The comment the save is recorded with.</summary>
		public string SaveComments { get; set; }

		public bool HasFlag(SaveFlags flag)
		{
			return (Flags & flag) == flag;
		}
	}
}
