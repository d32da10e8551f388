using System;
using System.Xml.Serialization;
using System.Collections;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Config.Logger;


namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS Warning : 
	/// </summary>
	public class Warning
	{ 
		//Level Attribute
		public enum LEVEL {MIN, MEDIUM, MAX}
		/// <summary>
		/// Stored as a plain int rather than LEVEL, so any integer is accepted; a new warning
		/// starts at 0, which is LEVEL.MIN.
		/// </summary>
		private int level;

		public Warning()
		{
			level=0;
			// Fixes is never null for a new warning, so callers can add fixes without checking
			// first.
			fixes=new WarningFixCollection();
		}
		public int Level
		{
			get
			{ 
				return level; 
			} 
			set
			{
				level = value; 
			}
		}

		public Warning(string msg): this()
		{
			message = msg;
		}

		/// <summary>
		/// Chains through Warning(msg) and then Warning(), so the fix collection is created before
		/// the level is set.
		/// </summary>
		public Warning(string msg, int wrnLevel):this(msg)
		{
			level=wrnLevel;
		}


		/* Attribute Message */
		private string message;
		public String Message
		{
			get
			{ 
				return message; 
			} 
			set
			{
				message = value; 
			}
		}

		/* Attribute Fix */
		private WarningFixCollection fixes;
		public WarningFixCollection Fixes
		{
			get
			{ 
				return fixes; 
			} 
			set
			{
				fixes = value; 
			}
		}
	}



	/// <summary>
	/// Summary description for WarningCollection.
	/// </summary>
	public class WarningCollection : CollectionBase
	{
		public WarningCollection()
		{
		}
		
		/// <summary>
		/// Add a warning 
		/// </summary>
		public void Add(Warning wrn)
		{
			List.Add(wrn);
		}
		
		/// <summary>
		/// Add a group of warnings
		/// </summary>
		public void AddRange(WarningCollection coll)
		{
			// A null collection is ignored rather than raising an error; its entries are appended
			// in order and duplicates are kept.
			if (coll != null)
			{
				for (int i = 0; i < coll.Count; i++)
					List.Add(coll[i]);
			}
		}
		
		/// <summary>
		/// Gets or Sets a Warning
		/// </summary>
		public Warning this[int index]
		{
			// The cast throws if an element of another type was stored through the non-generic
			// list.
			get { return (Warning)List[index]; } 
			set { List[index] = value; }
		}
		
	}
}
