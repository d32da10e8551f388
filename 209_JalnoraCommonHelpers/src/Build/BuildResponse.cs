/*
 * Pairs a build response option with an optional payload object. ToString prints the option and,
 * only when the payload is an object array, appends its elements, recursing into nested
 * collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Build
{
	[Serializable]
	public class BuildResponse {
		private readonly BuildResponseOption m_Option;
		private readonly object m_Obj;

		public BuildResponse(BuildResponseOption option):this(option, null){}

		public BuildResponse(BuildResponseOption option, object obj){
			m_Option = option;
			m_Obj = obj;
		}

		public BuildResponseOption Option{get{return m_Option;}}
		public object Object{get{return m_Obj;}}
		
		
		public override string ToString()
		{
		    string tos = m_Option.ToString();
			
		    if (m_Obj != null){
		        if (m_Obj is object[]) {
		            ParseString(m_Obj as object[], ref tos);
		        }
		    }
		    return tos;
		}

		/// <summary>
		/// Appends " - item" for each non-null element and wraps nested collections in " - [ ...
		/// ]", skipping null elements. For option X and payload {1, {2, 3}} the text is "X - 1 - [
		/// - 2 - 3 ]".
		/// </summary>
		private void ParseString(ICollection enumerable, ref string tos)
		{
			if (enumerable != null) {
				foreach (object o in enumerable) {
				    if (o != null) {
				        ICollection col = o as ICollection;
				        if (col != null){
				            tos += " - [ ";
				            ParseString(col, ref tos);
				            tos += " ]";
				        }
				        else {
				            tos += " - " + o;
				        }
				    }
				}
			}
		}
	}
}
