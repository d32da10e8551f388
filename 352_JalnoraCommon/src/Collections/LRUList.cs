/*
 * A recency-ordered list that stores each distinct value once, with the most recently added value
 * at the front. A doubly linked chain of ListItem nodes holds the order, and the values dictionary
 * maps each value to its node, so lookup and removal need no scan. Adding a value that is already
 * present moves its node to the front. Removed nodes are kept on a free chain and reused for later
 * additions. CapTo trims the list from the tail toward a target size.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Common.Collections {
	public class LRUList<T> : IList<T> {
		private ListItem<T> start;
		private ListItem<T> end;
		/// <summary>
		/// Nodes given back by FreeItem, chained through Next; NewItem takes from here before
		/// allocating.
		/// </summary>
		private ListItem<T> freeItems;

		/// <summary>
		/// Links the node's Next to the current start but does not update start or start.Prev;
		/// AddItem does both right after.
		/// </summary>
		private ListItem<T> NewItem(T item) {
			if(freeItems == null) {
				return new ListItem<T>(item, start);
			} else {
				ListItem<T> ret = freeItems;
				freeItems = freeItems.Next;
				ret.Value = item;
				ret.Next = start;
				return ret;
			}
		}
		private void FreeItem(ListItem<T> item) {
			item.Prev = null;
			item.Next = freeItems;
			// Clearing Value keeps a recycled node from holding a reference to the removed value.
			item.Value = default(T);
			freeItems = item;
		}

		public int IndexOf(T item) {
			int index = 0;
			ListItem<T> list = start;
			while(list != null) {
				if(list.Value.Equals(item)) return index;
				list = list.Next;
				index++;
			}
			return -1;
		}

		/// <summary>
		/// The index is not used: the item goes to the front, as with Add.
		/// </summary>
		public void Insert(int index, T item) {
			this.AddItem(item);
		}

		private void AddItem(T item) {
			ListItem<T> cur;
			// Dictionary keys are unique, so a value already present is moved to the front rather
			// than added twice.
			if(!values.TryGetValue(item, out cur)) {
				cur = this.NewItem(item);

				if(start != null) start.Prev = cur;
				start = cur;

				if(end == null) end = cur;

				values.Add(item, cur);
				return;
			}

			if(start != cur) {
				//Cut cur out 
				if(cur.Next != null) cur.Next.Prev = cur.Prev;
				// cur is not start here, so cur.Prev is non-null.
				cur.Prev.Next = cur.Next;
				//Fix end if neccessary
				if(end == cur) end = cur.Prev;
				//Insert cur at start
				start.Prev = cur;
				cur.Next = start;
				start = cur;
				start.Prev = null;
			}
		}

		public void RemoveAt(int index) {
			Remove(this[index]);
		}

		public T this[int index] {
			get {
				if(index < 0 || index >= values.Count) throw new ArgumentOutOfRangeException();

				ListItem<T> cur = start;
				// For example, index 2 steps twice from start and returns the third item.
				while(index-- != 0) {
					cur = cur.Next;
				}
				return cur.Value;
			}
			set {
				throw new NotImplementedException();
			}
		}

		public void Add(T item) {
			this.AddItem(item);
		}

		public void Clear() {
			values.Clear();
			start = end = null;
		}

		public bool Contains(T item) {
			return values.ContainsKey(item);
		}
		public void CopyTo(T[] array, int arrayIndex) {
			if(array == null) throw new ArgumentNullException();
			if(arrayIndex < 0) throw new ArgumentOutOfRangeException();
			if(arrayIndex + values.Count > array.Length) throw new ArgumentException();

			foreach(T it in this) {
				array[arrayIndex++] = it;
			}
		}

		public int Count {
			get { return values.Count; }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public bool Remove(T item) {
			ListItem<T> cur;
			if(!values.TryGetValue(item, out cur)) return false;

			values.Remove(item);

			//Cut cur out
			if(cur == start) {
				start = cur.Next;
				if(cur == end) end = null;
				if(start != null) start.Prev = null;
			} else if(cur == end) {
				end = cur.Prev;
				if(end != null) end.Next = null;
			} else {
				cur.Prev.Next = cur.Next;
				cur.Next.Prev = cur.Prev;
			}

			FreeItem(cur);
			return true;
		}

		public IEnumerator<T> GetEnumerator() {
			ListItem<T> list = start;
			while(list != null) {
				yield return list.Value;
				list = list.Next;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach(T item in this) {
				yield return item;
			}
		}

		public delegate bool FilterKeep(object item);
		public delegate void ObjectRemoved(object item);

		/// <summary>
		/// Holds one entry per node in the chain, so its Count is the list length.
		/// </summary>
		private IDictionary<T, ListItem<T>> values = new Dictionary<T, ListItem<T>>();

		public bool ContainsKey(T item) {
			return this.Contains(item);
		}

		private void RemoveObject(ListItem<T> item, ObjectRemoved removed) {
			removed(item.Value);
			values.Remove(item.Value);
			FreeItem(item);
		}

		/// <summary>
		/// toRemove is the overshoot; for example, 10 items capped to 7 gives 3. The first loop
		/// removes tail items until filter keeps one, which becomes the new end. The second loop
		/// walks on toward start, skipping kept items and unlinking the rest, until the count is
		/// met or start is passed. For each removed value, removed is called before the value
		/// leaves the dictionary.
		/// </summary>
		public void CapTo(int newSize, FilterKeep filter, ObjectRemoved removed) {
			int toRemove = this.Count - newSize;
			if(toRemove > 0) {
				ListItem<T> cur = end;
				while(cur != null) {
					ListItem<T> tmp = cur.Prev;
					if(filter(cur.Value)) {
						//Keep this item, it becomes the new end
						end = cur;
						end.Next = null;
						cur = tmp;
						break;
					}
					--toRemove;
					//Last item to remove, this may make an empty list
					if(toRemove == 0) {
						end = cur.Prev;
						if(start == cur) {
							start = null;
						} else {
							end.Next = null;
						}
						RemoveObject(cur, removed);
						return;
					}
					RemoveObject(cur, removed);
					cur = tmp;
				}
				while(cur != null && toRemove != 0) {
					ListItem<T> tmp = cur.Prev;
					if(!filter(cur.Value)) {
						--toRemove;
						if(cur == start) {
							start = cur.Next;
							RemoveObject(cur, removed);
							return;
						}
						cur.Prev.Next = cur.Next;
						cur.Next.Prev = cur.Prev;
						RemoveObject(cur, removed);
					}
					cur = tmp;
				}
			}
		}
	}

	class ListItem<T> {
		public ListItem(T value, ListItem<T> next) {
			Value = value;
			Next = next;
		}

		public ListItem<T> Prev {
			get;
			set;
		}

		public ListItem<T> Next {
			get;
			set;
		}

		public T Value {
			get;
			set;
		}
	}
}
