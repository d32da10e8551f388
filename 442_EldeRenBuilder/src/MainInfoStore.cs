/*
 * Loads main-program and property facts for one model from "MM<modelNo>.ari" under mmPath and
 * answers lookups on them. Only lines starting with pgm_main_i or pgm_prop_i go to SpecFileReader.
 * Main entries for the given generator fill mains and mains1, and GENERATE properties fill
 * generateObject. A missing file leaves all three tables empty, so every query returns false or
 * null.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Specialized;

namespace EldeRen.Builder
{
	/// <summary>
	/// Descripción breve de MainInfoStore.
	/// </summary>
	public class MainInfoStore
	{
		Hashtable mains;		//¿Es main? para que tipo
		Hashtable mains1;		//Longname a mainname
		
		Hashtable generateObject;
		public MainInfoStore(short modelNo, string mmPath, short generatorNo)
		{
			mains = new Hashtable();
			mains1 = new Hashtable();

			generateObject = new Hashtable();

			// mmPath is joined without a separator: "d\" and model 3 give "d\MM3.ari".
			string filename = (mmPath) + "MM" + modelNo.ToString() + ".ari";
			if (!File.Exists(filename)) return;
			
			StringCollection list = new StringCollection();

			StreamReader sr = new StreamReader(filename, System.Text.Encoding.Default);
			string ln;
			while ((ln = sr.ReadLine()) != null)
			{
				if (ln.Trim().StartsWith("pgm_main_i") || ln.Trim().StartsWith("pgm_prop_i")) list.Add(ln);
			}
			sr.Close();

			SpecFileReader.SReader sReader = new SpecFileReader.SReader();
			sReader.LoadStringCollection(list);
			ArrayList arList = sReader.Parse();
			
			// Object names are stored lowercased, so GetMainName and NotGenerateObject match only
			// lowercase arguments.
			foreach (ArrayList l in arList)
			{
				// If is a main
				if ((string)l[0] == "pgm_main_i(" && ((string)((ArrayList) l[4])[1] == generatorNo.ToString()))
				{
					mains[mainId((string)l[1], (string)l[2])] = true;
					mains1[((string)l[3]).ToLower()] = ((string) ((ArrayList)l[4])[2]).ToLower(); 
				}
				// If is a property NoGenerate
				if ((string)l[0] == "pgm_prop_i(" && (string)l[4] == "GENERATE") generateObject[((string)l[3]).ToLower()] = true;
			}
		}
		private string mainId(string clsName, string id)
		{
			// Example: ("web", " 7") gives "web0007".
			return clsName + id.Trim().PadLeft(4, '0');
		}
		public string GetMainName(string objName)
		{
			return (string) mains1[objName];
		}
		public bool NotGenerateObject(string objName)
		{
			// True when the object had a GENERATE property entry.
			return generateObject.Contains(objName);
		}
		public bool IsMainObjectByClassId(string clsNum, string id)
		{
			if (mains.Contains(mainId(convertClsNumToClsName(clsNum), id))) return true;
			return false;
		}
		public bool IsMainObjectByTypeId(string clsName, string id)
		{
			if (mains.Contains(mainId(clsName, id))) return true;
			return false;
		}

		public string convertClsNumToClsName(string clsNum)
		{
			switch (clsNum)
			{
				case "0" :
					return "trn";
				case "1" :
					return "proc";
				case "2" :
					return "rpt";
				case "13" :
					return "web";
				case "4" :
					return "scr";
				case "33" :
					return "mnproc";
				// Unknown numbers give "", so the lookup key is just the padded id.
				default :
					return "";
			}
		}
	}
}
