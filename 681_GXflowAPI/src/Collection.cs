/*
 * A list wrapper that only code in this assembly fills, through Add and Clear. Callers can count,
 * index, enumerate or take the list.
 */
using System.Collections.Generic;

namespace GXflow.API{
	public class Collection<T> : IEnumerable<T>{
	#region attributes
		List<T> _list;
	#endregion	

	#region methods
		public Collection() : base(){
			_list = new List<T>();
		}

		internal void Add(T t){
			_list.Add(t);
		}

		internal void Clear(){
			_list.Clear();
		}

		public int Count{
			get{
				return _list.Count;
			}
		}

		/// <summary>
		/// Returns the backing list itself, not a copy, so any change made through the returned
		/// list shows up in this collection.
		/// </summary>
		public List<T> ToList(){
			return _list;
		}

		public T Item(int index){
			return _list[index];
		}

		public IEnumerator<T> GetEnumerator(){
			foreach(T t in _list){
				yield return t;
			}}

		System.Collections.IEnumerator 
			System.Collections.IEnumerable.GetEnumerator(){
			foreach(T t in _list){
				yield return t;
			}
		}
	#endregion
	}
}
