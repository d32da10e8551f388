using System.Globalization;
using System.Resources;		


namespace Vallevan.Resources
{
	/// <summary>
	/// Contains common resource strings.
	/// </summary>
	/****************************************************************************/
	/* This file has been automatically generated.                              */
	/****************************************************************************/
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class Messages
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal Messages()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Vallevan.Resources.Messages", typeof(Messages).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
      internal static System.Globalization.CultureInfo Culture
      {
         get
         {
				return resourceCulture;
         }
         set
         {
                resourceCulture = value;
         }
      }
		internal static string _1000
		{
			get
			{
				object o = ResourceManager.GetString("1000", resourceCulture);
				return ((string) o);
			}
		}

		internal static string _1001
		{
			get
			{
				object o = ResourceManager.GetString("1001", resourceCulture);
				return ((string) o);
			}
		}

		internal static string _1002
		{
			get
			{
				object o = ResourceManager.GetString("1002", resourceCulture);
				return ((string) o);
			}
		}

		internal static string _1003
		{
			get
			{
				object o = ResourceManager.GetString("1003", resourceCulture);
				return ((string) o);
			}
		}

		internal static string _1004
		{
			get
			{
				object o = ResourceManager.GetString("1004", resourceCulture);
				return ((string) o);
			}
		}

		internal static string _lock
		{
			get
			{
				object o = ResourceManager.GetString("lock", resourceCulture);
				return ((string) o);
			}
		}

		internal static string creaindx
		{
			get
			{
				object o = ResourceManager.GetString("creaindx", resourceCulture);
				return ((string) o);
			}
		}

		internal static string dbcrea
		{
			get
			{
				object o = ResourceManager.GetString("dbcrea", resourceCulture);
				return ((string) o);
			}
		}

		internal static string dbnotreorg
		{
			get
			{
				object o = ResourceManager.GetString("dbnotreorg", resourceCulture);
				return ((string) o);
			}
		}

		internal static string del
		{
			get
			{
				object o = ResourceManager.GetString("del", resourceCulture);
				return ((string) o);
			}
		}

		internal static string dropindx
		{
			get
			{
				object o = ResourceManager.GetString("dropindx", resourceCulture);
				return ((string) o);
			}
		}

		internal static string errtitle
		{
			get
			{
				object o = ResourceManager.GetString("errtitle", resourceCulture);
				return ((string) o);
			}
		}

		internal static string filecrea
		{
			get
			{
				object o = ResourceManager.GetString("filecrea", resourceCulture);
				return ((string) o);
			}
		}

		internal static string fileren
		{
			get
			{
				object o = ResourceManager.GetString("fileren", resourceCulture);
				return ((string) o);
			}
		}

		internal static string flock
		{
			get
			{
				object o = ResourceManager.GetString("flock", resourceCulture);
				return ((string) o);
			}
		}

		internal static string help
		{
			get
			{
				object o = ResourceManager.GetString("help", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_CLOSE
		{
			get
			{
				object o = ResourceManager.GetString("IDS_CLOSE", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_COLUMN
		{
			get
			{
				object o = ResourceManager.GetString("IDS_COLUMN", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_EXECUTE
		{
			get
			{
				object o = ResourceManager.GetString("IDS_EXECUTE", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_FAILED
		{
			get
			{
				object o = ResourceManager.GetString("IDS_FAILED", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_NEEDED
		{
			get
			{
				object o = ResourceManager.GetString("IDS_NEEDED", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_NONEEDED
		{
			get
			{
				object o = ResourceManager.GetString("IDS_NONEEDED", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_OK
		{
			get
			{
				object o = ResourceManager.GetString("IDS_OK", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_RUN
		{
			get
			{
				object o = ResourceManager.GetString("IDS_RUN", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_SAVE
		{
			get
			{
				object o = ResourceManager.GetString("IDS_SAVE", resourceCulture);
				return ((string) o);
			}
		}

		internal static string IDS_TITLE
		{
			get
			{
				object o = ResourceManager.GetString("IDS_TITLE", resourceCulture);
				return ((string) o);
			}
		}

		internal static string inex
		{
			get
			{
				object o = ResourceManager.GetString("inex", resourceCulture);
				return ((string) o);
			}
		}

		internal static string keynfound
		{
			get
			{
				object o = ResourceManager.GetString("keynfound", resourceCulture);
				return ((string) o);
			}
		}

		internal static string nodelete
		{
			get
			{
				object o = ResourceManager.GetString("nodelete", resourceCulture);
				return ((string) o);
			}
		}

		internal static string noinsert
		{
			get
			{
				object o = ResourceManager.GetString("noinsert", resourceCulture);
				return ((string) o);
			}
		}

		internal static string norectobrow
		{
			get
			{
				object o = ResourceManager.GetString("norectobrow", resourceCulture);
				return ((string) o);
			}
		}

		internal static string notnullempty
		{
			get
			{
				object o = ResourceManager.GetString("notnullempty", resourceCulture);
				return ((string) o);
			}
		}

		internal static string noupdate
		{
			get
			{
				object o = ResourceManager.GetString("noupdate", resourceCulture);
				return ((string) o);
			}
		}

		internal static string nulldset
		{
			get
			{
				object o = ResourceManager.GetString("nulldset", resourceCulture);
				return ((string) o);
			}
		}

		internal static string recdeleted
		{
			get
			{
				object o = ResourceManager.GetString("recdeleted", resourceCulture);
				return ((string) o);
			}
		}

		internal static string reorgnotsuccess
		{
			get
			{
				object o = ResourceManager.GetString("reorgnotsuccess", resourceCulture);
				return ((string) o);
			}
		}

		internal static string reorgsuccess
		{
			get
			{
				object o = ResourceManager.GetString("reorgsuccess", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzbldidx
		{
			get
			{
				object o = ResourceManager.GetString("rgzbldidx", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzctnt
		{
			get
			{
				object o = ResourceManager.GetString("rgzctnt", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzd1c
		{
			get
			{
				object o = ResourceManager.GetString("rgzd1c", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzdic
		{
			get
			{
				object o = ResourceManager.GetString("rgzdic", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzdropcol
		{
			get
			{
				object o = ResourceManager.GetString("rgzdropcol", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzdroptbl
		{
			get
			{
				object o = ResourceManager.GetString("rgzdroptbl", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzlcktb
		{
			get
			{
				object o = ResourceManager.GetString("rgzlcktb", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzrnmtbl
		{
			get
			{
				object o = ResourceManager.GetString("rgzrnmtbl", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgzrrpgm
		{
			get
			{
				object o = ResourceManager.GetString("rgzrrpgm", resourceCulture);
				return ((string) o);
			}
		}

		internal static string rgztbllck
		{
			get
			{
				object o = ResourceManager.GetString("rgztbllck", resourceCulture);
				return ((string) o);
			}
		}

		internal static string runpgm
		{
			get
			{
				object o = ResourceManager.GetString("runpgm", resourceCulture);
				return ((string) o);
			}
		}

		internal static string unexp
		{
			get
			{
				object o = ResourceManager.GetString("unexp", resourceCulture);
				return ((string) o);
			}
		}

		internal static string waschg
		{
			get
			{
				object o = ResourceManager.GetString("waschg", resourceCulture);
				return ((string) o);
			}
		}
	}
}
