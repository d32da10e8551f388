/*
 * Base class for one subfile row. It holds the row's flags (inserted, deleted, selected,
 * user-modified), its index in the subfile and an optional snapshot, and subclasses supply column
 * access through the abstract members. Mode strings come from the flags: a deleted row gives
 * "DLT", an inserted row "INS" and any other row "UPD". Copies are shallow MemberwiseClone copies,
 * so reference fields such as GUIObjs are shared between an element and its clone.
 */
using System;
using System.Windows.Forms.DataGrid.Internal;
namespace com.elderen.ui
{	
	public  abstract class GXSubfileElement
	{
		protected GXSubfileElement original;
		/// <summary>
		/// Stays -1 until setReference assigns an index; refreshLineValue ignores an element whose
		/// reference is negative.
		/// </summary>
		private int indexInSubfile = -1;
		private bool deleted;
		private bool selected;
		protected bool inserted;
		protected int columnCount;
		protected bool justInserted;
		protected bool userModified;
		public GUIObject[] GUIObjs;
		public bool NullInstance = false;
		public GXSubfileElement()
		{
			// The subclass's clear override runs from the base constructor, so it runs before the
			// subclass constructor body.
			clear();
			NullInstance = false;
		}
		
		public  abstract void  clear();
		public  abstract void  setColumn(GXComponent cell, int fld);
		public  abstract string getColumn(int fld);
        public  abstract void setField(int fld, GXComponent value);

        public virtual void setField(int fld, GXSubfileElement element)
        {
        }

		public  string getMode()
		{
			if (!deleted)
			{
				if (!inserted)
					return "UPD";
				return "INS";
			}
			
			return "DLT";
		}
        public string getTrnMode()
        {
            if (!deleted)
            {
                // Unlike getMode, a row marked with setJustInserted reports "UPD" even though it
                // is inserted.
                if (!inserted || justInserted)
                    return "UPD";
                return "INS";
            }

            return "DLT";
        }
		public  object clone()
		{
			return MemberwiseClone();
		}
		
		public  void  setOriginal(GXSubfileElement e)
		{
			original = e;
		}
		
		public  GXSubfileElement getOriginal()
		{
			return original;
		}
		
		/// <summary>
		/// Returns the inverse of isInserted: 1 for a row that was not inserted.
		/// </summary>
		public  int isLoaded()
		{
			if (!inserted)
				return 1;
			return 0;
		}
		
		public  int isInserted()
		{
			if (!inserted)
				return 0;
			return 1;
		}
		
		public virtual int isChanged()
		{
			return 0;
		}
		
		public  int isDeleted()
		{
			if (!deleted)
				return 0;
			return 1;
		}
		
		public  void  setDeleted(bool deleted)
		{
			this.deleted = deleted;
		}
		
		public  void  setInserted()
		{
			this.inserted = true;
		}
		
		public  void  setJustInserted()
		{
			justInserted = true;
		}
		
		public virtual int compareTo(GXSubfileElement element, int column)
		{
			return 0;
		}
		
		public  bool isSelected()
		{
			return selected;
		}
		
		public  void  setSelected(bool selected)
		{
			this.selected = selected;
		}
		
		public  void  setReference(int reference)
		{
			this.indexInSubfile = reference;
		}
		
		public  int getReference()
		{
			return indexInSubfile;
		}
		
		public virtual bool isEmpty()
		{
			return false;
		}
		
		public  GXSubfileElement doClone()
		{
			try
			{
				// If clone throws, the catch returns this same instance rather than a copy.
				return (GXSubfileElement) clone();
			}
			catch (System.Exception)
			{
				//Cannot happen. All GXSubfileElements are supposed to be Cloneable
				return this;
			}
		}
		
		public  bool insertedNotUserModified()
		{
			// True for an inserted row that setUserModified has not flagged.
			return inserted && !userModified;
		}
		
		public  void  setUserModified(bool userModified)
		{
			this.userModified = userModified;
		}
	}
}
