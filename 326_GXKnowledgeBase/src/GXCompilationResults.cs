/*
 * Reads the compilation results written to GxPubTmp_<environment>.xml in the knowledge base
 * directory and exposes them as a list of per-task GXCompilationResult items. Load builds an
 * instance through the private constructor and fills it from the file, Add can append further
 * results, and Success and ResultString summarize whatever the list holds.
 */
namespace GXKnowledgeBase
{
	public sealed class GXCompilationResults : System.Collections.IEnumerable
	{
		internal static GXCompilationResults Load(string kbPath, int model, int environment)
		{
			GXCompilationResults results = new GXCompilationResults();
			results.LoadFrom(kbPath, model, environment);
			return results;
		}
		System.Collections.ArrayList m_List = new System.Collections.ArrayList();
		GXCompilationResults()
		{
		}
		public bool Success
		{
			get
			{
				// An empty list counts as success, since the loop only returns false on a failed
				// task.
				foreach (GXCompilationResult res in this)
				{
					if (!res.Success)
						return false;
				}
				return true;
			}
		}
		public string ResultString
		{
			get
			{
				string res = "";
				foreach (GXCompilationResult result in this)
				{
					res += string.Format("Compilation: {0} -- {1}\r\n", result.TaskName, result.Success ? "Success" : "Error, compiler output follows.");
					if (!result.Success)
						res += "\r\n" + result.Details;
				}
				return res;
			}
		}
		void LoadFrom(string kbPath, int model, int environment)
		{
			// An environment of 0 or less reads the file for environment 1, e.g. GxPubTmp_1.xml;
			// environment 4 reads GxPubTmp_4.xml.
			string filename = string.Format("GxPubTmp_{0}.xml", environment > 0 ? environment : 1);
			filename = System.IO.Path.Combine(kbPath, filename);
			// When the file is absent the list still gets one failed "Compilation" entry, so
			// Success reports false rather than true.
			if (System.IO.File.Exists(filename))
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.Load(filename);
				foreach (System.Xml.XmlNode taskNode in doc.SelectNodes("/Result/Task"))
					m_List.Add(new GXCompilationResult(taskNode));
			}
			else
				m_List.Add(new GXCompilationResult("Compilation", false, string.Format("Compilation output file ({0}) not found.", filename)));
		}
		internal void Add(GXCompilationResult res)
		{
			m_List.Add(res);
		}
		public int Count
		{
			get { return m_List.Count; }
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}
	}
	/// <summary>
	/// Holds information about the compilation of an object or a list of objects.
	/// </summary>
	public class GXCompilationResult
	{
		string m_TaskName, m_Details;
		bool m_Success;
		internal GXCompilationResult(System.Xml.XmlNode taskNode)
		{
			// Tasks without a name attribute are reported as "All"; a task lacking a Status or
			// Output child makes this constructor throw.
			m_TaskName = taskNode.Attributes["name"] != null ? taskNode.Attributes["name"].Value : "All";
			m_Success = taskNode.SelectSingleNode("Status").InnerText == "Success";
			m_Details = taskNode.SelectSingleNode("Output").FirstChild.InnerText;
			// Collapses the doubled carriage return in the output's line endings to a single
			// newline.
			m_Details = m_Details.Replace("\r\r\n", "\n");
		}
		internal GXCompilationResult(string taskName, bool success, string details)
		{
			m_TaskName = taskName;
			m_Success = success;
			m_Details = details;
		}
		/// <summary>
		/// Gets the name of the compilation task.
		/// </summary>
		public string TaskName
		{
			get { return m_TaskName; }
		}
		/// <summary>
		/// Gets a value indicating whether the compilation succeeded.
		/// </summary>
		public bool Success
		{
			get { return m_Success; }
		}
		/// <summary>
		/// Gets the compiler output.
		/// </summary>
		public string Details
		{
			get { return m_Details; }
		}
	}
}
