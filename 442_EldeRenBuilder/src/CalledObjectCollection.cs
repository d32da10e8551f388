/*
 * Keeps CalledObject entries keyed by string in a Hashtable. Reading a missing key through the
 * indexer creates and stores an empty CalledObject, so a lookup also inserts; Contains tests for a
 * key without adding one. Enumeration yields the stored CalledObject values in Hashtable order,
 * not the keys.
 */
using System;
using System.Collections;

namespace EldeRen.Builder
{
	/// <summary>
	/// Descripción breve de CalledObject.
	/// </summary>
	public class CalledObject
	{
		string sourceName;
		string className;
        
		public CalledObject()
		{
			sourceName= "";
			className = "";
		}

		public CalledObject(string sourceName, string className)
		{
			this.SourceName = sourceName;
			this.className = className;
		}

		public string SourceName
		{
			get { return sourceName; }
			set { sourceName = value; }
		}

		public string ClassName
		{
			get { return className; }
			set { className = value; }
		}
	}

	public class CalledObjectCollection : IEnumerable
	{
		Hashtable objCollection;
		public CalledObjectCollection()
		{
			objCollection = new Hashtable();
		}

		public CalledObject this[string s]
		{
			get 
			{
				// Example: c["x"] on an empty collection adds "x" with an empty SourceName and
				// ClassName, after which Contains("x") is true.
				CalledObject calledObject = (CalledObject) objCollection[s];
				if (calledObject == null)
				{
					calledObject = new CalledObject();
					objCollection.Add(s, calledObject);
				}
				return calledObject;
			}
			set { objCollection[s] = value; }
		}

		public bool Contains(string s)
		{
			return objCollection.Contains(s);
		}

		public IEnumerator GetEnumerator()
		{
			return new CalledObjectEnumerator(objCollection.GetEnumerator());
		}
	}

	public class CalledObjectEnumerator : IEnumerator
	{
		IEnumerator hashEn;
		public CalledObjectEnumerator(IEnumerator en)
		{
			this.hashEn = en;
		}

		public object Current
		{
			// Unwraps each DictionaryEntry to its Value.
			get { return ((System.Collections.DictionaryEntry) hashEn.Current).Value;}
		}

		public bool MoveNext()
		{
			return hashEn.MoveNext();
		}

		public void Reset()
		{
			hashEn.Reset();
		}
	}
}
