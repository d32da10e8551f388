using Jalnora.ReverseEngineering.Config.Logger;
using System.Xml.Serialization;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS WarningFix : 
	/// </summary>
	public abstract class WarningFix
	{
		/// <summary>
		/// Static counter shared by all fixes and not thread-safe; ids start at 0 and grow with
		/// every instance, including those created by deserialization.
		/// </summary>
		private static int lastId = 0;
		private int id;
		protected string objectName;
		protected IWrnFixInfoProvider infoProvider;
		public WarningFix()
		{
			id=lastId++;
			objectName="";
			infoProvider=null;
		}

		public WarningFix(string objName):this()
		{
			objectName=objName;
		}

		public int Id
		{
			get
			{ 
				return id; 
			} 
			// The setter ignores any value, so an id set by the caller or a deserializer is lost
			// and a new one is always assigned.
			set
			{
			} 
		}

		public string ObjectName
		{
			get
			{ 
				return objectName; 
			} 
		}

		/* Return the fix's name. This member is abstract and is implemented
		 * by each child class.
		 * */
		public abstract string FixName
		{
			get; 
			set; 
		}

		/* Applies the fix. Implementations may ask the info provider to fill in the
		 * information needed for fixing the warning before applying it.
		 * */
		public abstract void Apply();


		public void SetInfoProvider(IWrnFixInfoProvider infoProv)
		{
			infoProvider=infoProv;
		}
	}
}
