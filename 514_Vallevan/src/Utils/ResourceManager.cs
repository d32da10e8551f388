using System.Resources;
using System.Reflection;

namespace Vallevan.Utils
{
	/// <summary>
	/// Summary description: Class used to manage the internal messages of Vallevan.
	/// </summary>
	public class ResourceManager
	{

		public static System.Resources.ResourceManager Instance 
		{
			get 
			{
				// Each call creates a new manager over the embedded "Vallevan.Resources.messages"
				// resource.
				System.Resources.ResourceManager r = new System.Resources.ResourceManager("Vallevan.Resources.messages", Assembly.GetExecutingAssembly());
				
				return r;
			}
		}
	}
}
