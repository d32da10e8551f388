/*
 * Wraps a factory-built item collection as a GXComponent whose entries pair a key with a display
 * description. vec holds the pairs as two-element object arrays in the same order as the items in
 * choice; index i in one must match index i in the other, so every add, remove and change touches
 * both. Combos registered through setBrother repeat each add, remove, reload and description
 * change. The typed getters read the key of the selected entry, or the entry at currentIdx when
 * nothing is selected. The setValue overloads search the keys and select the first match. When a
 * workpanel and control index are given, reload can refill the list from the workpanel.
 */
using System;
using System.Collections;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public class GXComboBox: GXComponent, IGUIObjectDescription
	{
		public IItemCollection choice;
		/// <summary>
		/// When these are walked, each is cast to GXComboBox, so only combos may be registered as
		/// brothers.
		/// </summary>
		private FastVector brothers=new FastVector(1);
		private FastVector vec;
		/// <summary>
		/// -1 means no remembered position; after construction only Clear and removeAllItems assign
		/// it within this class.
		/// </summary>
		public  int currentIdx=-1;
		GXWorkpanel wkp;
		private int ctrlIdx;
		private GXPanel panel;
		/// <summary>
		/// Holds the value last passed to setIncrementalSearch, which also switches sorting on the
		/// choice when nonzero.
		/// </summary>
		private byte sorted=0;
		private int style=0;
		private String gxCursor;
		
		private String helpId;
		public GXComboBox(GXPanel panel):this(UIFactory.getChoice(panel),null,0)
		{
			this.panel=panel;
		}

		public GXComboBox(GXPanel panel, bool visible):this(UIFactory.getChoice(panel),null,0)
		{
			this.panel=panel;
			choice.setVisible(visible);
		}

		public GXComboBox():this(UIFactory.getChoice(null),null,0)
		{
		}

		public GXComboBox(GXPanel panel, GXWorkpanel wkp, int idx):this(UIFactory.getChoice(panel),wkp,idx)
		{
		}
		/// <summary>
		/// The choice is created on a new GXPanel that wraps the workpanel's IPanel.
		/// </summary>
		public GXComboBox(GXWorkpanel wkp, int idx):this(UIFactory.getChoice(new GXPanel(wkp.getIPanel())),wkp,idx)
		{
		}
		public GXComboBox(IItemCollection choice):this(choice,null,0)
		{
		}

		public GXComboBox(IItemCollection choice, GXWorkpanel wkp, int ctrlIdx)
		{
			this.choice=choice;
			this.vec=new FastVector();
			// Every construction path ends here, so every combo gets a ComboFocusListener.
			this.addFocusListener(new ComboFocusListener(this));
			this.currentIdx=-1;
			this.wkp=wkp;
			this.ctrlIdx=ctrlIdx;
		}

		public void dispose()
		{
		}

		public  void onFocusLost()
		{
		}

		public void setIncrementalSearch(int value)
		{
			this.choice.setSorted((value!=0));
			this.sorted=(byte)value;
		}
		public int getIncrementalSearch()
		{
			return this.sorted;
		}

		public void setGXStyle(int style)
		{
			((IChoice)this.choice).setGXStyle(style);
			this.style=style;
		}
		public int getGXStyle()
		{
			return style;
		}

		public object copy()
		{
			// The copy re-adds each pair and takes the font, colours and enabled flag; it has no
			// brothers, selection or workpanel, so reload on the copy returns at once.
			GXComboBox newC=new GXComboBox(this.panel);
			for(int i=0;i<this.vec.size();i++)
			{
				newC.addItem(((object[])this.vec.elementAt(i))[0],((object[])this.vec.elementAt(i))[1]);
			}
			newC.getIComponent().setIFont(this.getIComponent().getIFont());
			newC.getIComponent().setIBackground(this.getIComponent().getIBackground());
			newC.getIComponent().setIForeground(this.getIComponent().getIForeground());
			newC.getIComponent().setEnabled(this.getIComponent().isEnabled());
			return newC;
		}

		public void setBrother(GXComponent brother)
		{
			brothers.addElement(brother);
		}

		public bool containsKey(object key)
		{
			for (int i=0; i<vec.size(); i++)
			{
				// Equals includes the type, so a boxed int 1 does not match a boxed long 1.
				if (getKey(i).Equals(key))
					return true;
			}
			return false;
		}

		public void addFocusListener (IFocusListener focusListener)
		{
			choice.addFocusListener(focusListener);
		}
		public void addMouseListener(IMouseListener listener)
		{
			choice.addMouseListener(listener);
		}
		public IComponent getIComponent()
		{
			return choice;
		}

		public String getGXCursor()
		{
			return gxCursor;
		}

		public void setGXCursor(String gxCursor)
		{
			this.gxCursor=gxCursor;
		}

		public string getText()
		{
			string text=(string)currentDescription();
			if(text!=null)
				return text;
			else
				return "";
		}
		public string getTextValue()
		{
			return getText();
		}

		public String getDescription()
		{
			// Style 0 returns the selected entry's stored description, and other styles return the
			// text shown by the IChoice.
			if (style==0)
				return getText();
			return ((IChoice)choice).getText();
		}

		public String getItemText(int idx)
		{
			// Positions are 1-based: 1 gives the first description, and 0 or anything past the
			// count gives "".
			if (idx > 0 && idx <= vec.size())
				return (string) ((object[])vec.elementAt(idx-1))[1];
			return "";
		}
		public Int16 getItemCount()
		{
			return (Int16)vec.size();
		}
		public void setDescription(string stringdesc)
		{
			// Nothing changes unless both a remembered position and a selection exist; the new
			// text replaces the stored description and the visible item, the item is selected
			// again, and each brother selects the same index and repeats the change.
			if (currentIdx==-1 || choice.getSelectedIndex()==-1)
				return;
			int idx=choice.getSelectedIndex();
			object[]item=(object[])vec.elementAt(idx);
			item[1]=stringdesc;
			choice.changeItemAt(idx, stringdesc);
			choice.select(idx);
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				GXComboBox brother=(GXComboBox)e.Current;
				((IItemCollection) brother.getIComponent()).select(idx);
				brother.setDescription(stringdesc);
			}
			
		}

		public void setFocus()
		{
		}

		public void refresh()
		{
			this.reload();
		}

		public void addItem(object key, object description, int index)
		{
			// Index is 1-based and 0 means append; a DateTime description is replaced here by the
			// key's text, whereas the two-argument overload formats the date.
			if (index==0)
			{
				addItem(key,description);
				return;
			}
			object[]item=new object[2];
			if (description is DateTime)
			{
				description=key.ToString();
			}

			item[0]=key;
			item[1]=description;
			vec.insertElementAt(item,index-1);
			choice.insertItemAt(index-1,description.ToString());
			// The first entry added to an empty list is selected at once.
			if (vec.size()==1)
				choice.select(vec.size()-1);
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).addItem(key,description, index);
			}
		}

		public void addItem(object key, object description)
		{
			object[]item=new object[2];
			if (description is DateTime)
			{
				// Dates are formatted for the client's locale, and the description is always
				// stored as its string form.
				description=Application.getClientLocalUtil().dtoc((DateTime)description);
			}
			item[0]=key;
			item[1]=description.ToString();
			vec.addElement(item);
			choice.addItem(description.ToString());
			if (vec.size()==1)
				choice.select(vec.size()-1);
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).addItem(key,description);
			}
		}

		public void setTransactionMode(System.Type type)
		{
		}

		public void reload()
		{
			// Without a workpanel nothing happens; otherwise the list (and, through
			// removeAllItems, every brother's list) is emptied before the workpanel refills this
			// control, and then each brother reloads too.
			if (wkp==null)return;
			removeAllItems();
			wkp.reloadDynamicLists(ctrlIdx);
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).reload();
			}
		}
		private object  getKey(int position)
		{
			// Out-of-range positions give null, which the getters treat as no value;
			// getObjectDescription has no such check.
			if (position<0 || position>=vec.size())
				return null;
			object[] item=(object[])vec.elementAt(position);
			return item[0];
		}
		public object  getObjectDescription(int position)
		{
			object[] item=(object[])vec.elementAt(position);
			return item[1];
		}

		private object currentKey()
		{
			try
			{
				if (	(currentIdx==-1 || currentIdx>=vec.size())
						&& choice.getSelectedIndex()==-1)
					return null;
				// A live selection wins, and currentIdx is used only when nothing is selected: no
				// selection, currentIdx 2 and five entries give the third key.
				return this.getKey((choice.getSelectedIndex()==-1)?currentIdx:choice.getSelectedIndex() );
			}
			catch(Exception)
			{
				// If the choice throws while being read, only currentIdx is used.
				if (currentIdx==-1 || currentIdx>=vec.size())
					return null;
				return getKey(currentIdx);
			}
		}
		private object currentDescription()
		{
			if (	(currentIdx==-1 || currentIdx>=vec.size())
					&& choice.getSelectedIndex()==-1)
				return null;
			return (this.getObjectDescription((choice.getSelectedIndex()==-1)?currentIdx:choice.getSelectedIndex()));
		}
		public byte getByteValue(int idx)
		{
			// The indexed getters take a 1-based position, unbox the key and return 0, the null
			// date or "" when no key is found there.
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(byte)key;
			else
				return 0;
		}

		public byte getByteValue()
		{
			if (currentKey()!=null)
				return (byte)currentKey();
			else
				return 0;
		}

		public bool getBoolValue()
		{
			return ((currentKey()!=null) && ((bool)currentKey()));
		}

		public Int16 getShortValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(Int16)key;
			else
				return 0;
		}

		public Int16 getShortValue()
		{
			if (currentKey()!=null)
				return Int16.Parse(currentKey().ToString());
			else
				return 0;
		}

		public int getIntValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(int)key;
			else
				return 0;
		}

		public int getIntValue()
		{
			if (currentKey()!=null)
				return (int)currentKey();
			else
				return 0;
		}

		public long getLongValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(long)key;
			else
				return 0;
		}

		public long getLongValue()
		{
			if (currentKey()!=null)
				return (long)currentKey();
			else
				return 0;
		}

		public float getFloatValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(float)key;
			else
				return 0;
		}

		public float getFloatValue()
		{
			if (currentKey()!=null)
				return (float)currentKey();
			else
				return 0;
		}

		public double getDoubleValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return(double)key;
			else
				return 0;
		}

		public decimal getDecimalValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
 			if (key!=null)
				return(decimal)key;
			else
				return 0;
		}

		public decimal getDecimalValue()
		{
			object v;
			if ((v=currentKey())!=null)
				return (decimal)v;
			else
				return 0;
		}

		public double getDoubleValue()
		{
			if (currentKey()!=null)
				return (double)currentKey();
			else
				return 0;
		}

		public DateTime getDateValue(int idx)
		{
			idx=idx-1;
			object key=getKey(idx);
			if (key!=null)
				return (DateTime)key;
			else
				return EldeRen.Utils.DateTimeUtil.NullDate();
		}

		public DateTime getDateValue()
		{
			if (currentKey()!=null)
				return (DateTime)currentKey();
			else
				return EldeRen.Utils.DateTimeUtil.NullDate();
		}

		public string getStringValue(int idx)
		{
			idx--;
			object key=getKey(idx);
			if (key!=null)
				return (string)key;
			else
				return "";
		}

		public string getStringValue()
		{
			// ToString works for a key of any type, whereas the indexed overload needs a string
			// key.
			if (currentKey()!=null)
				return currentKey().ToString();
			else
				return "";
		}

		public void setValue(bool idx)
		{
			for (int i=0; i<vec.size(); i++)
			{
				// Every key is unboxed as bool, so a key of any other type throws.
				if (((bool)getKey(i))==idx)
				{
					choice.select(i);
					return;
				}
			}
		}

		public void setValue(long idx)
		{
			bool itExists=false;
			for (int i=0; i<vec.size(); i++)
			{
				// Each key's text is converted to Int64; when no key matches, the first entry is
				// selected as long as the list is not empty, whereas the other overloads leave the
				// selection as it is.
				if (Convert.ToInt64(getKey(i).ToString())==idx)
				{
					itExists=true;
					choice.select(i);
					break;
				}
			}
			if(!itExists && vec.size()>0)
			{
				choice.select(0);
			} 
		}

		public void setValue(double idx)
		{
			for (int i=0; i<vec.size(); i++)
			{
				if (Convert.ToDouble(getKey(i))==idx)
				{
					choice.select(i);
					return;
				}
			}
		}
		private void setValueObject(object idx)
		{
			for (int i=0; i<vec.size(); i++)
			{
				if (getKey(i).Equals(idx))
				{
					choice.select(i);
					return;
				}
			}
		}

		public void setValue(DateTime idx)
		{
			setValueObject(idx);
		}

		public void setValue(decimal idx)
		{
			setValueObject(idx);
		}

		public void setValue(string idx)
		{
			string s;
			for (int i=0; i<vec.size(); i++)
			{
				s=getKey(i) as string;
				// Both sides are trimmed and keys that are not strings are skipped.
				if (s!=null && s.Trim()==idx.Trim())
				{
					choice.select(i);
					return;
				}
			}
		}

		public void removeItem(long idx)
		{
			int i;
			for (i=0; i<vec.size(); i++)
			{
				// Only the first matching key is removed, from both lists; each brother then
				// repeats the removal even if nothing matched here.
				if (Convert.ToInt64(getKey(i))==idx)
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeItem(idx);
			}
		}
		public void removeItem(decimal idx)
		{
			int i;
			for (i=0; i<vec.size(); i++)
			{
				if (Convert.ToDecimal(getKey(i))==idx)
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeItem(idx);
			}
		}
		public void removeItem(double idx)
		{
			int i;
			for (i=0; i<vec.size(); i++)
			{
				if (Convert.ToDouble(getKey(i))==idx)
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeItem(idx);
			}
		}

		public void removeItem(DateTime idx)
		{
			int i;
			for (i=0; i<vec.size(); i++)
			{
				if (((DateTime)getKey(i)).Equals(idx))
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeItem(idx);
			}
		}

		public void removeItem(String idx)
		{
			int i;
			for (i=0; i<vec.size(); i++)
			{
				if (((string)getKey(i)).Equals(idx))
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeItem(idx);
			}
		}

		public void Clear()
		{
			// Selects the first entry and remembers position 0; an empty list is left as it is.
			if (vec.size()>0)
			{
				currentIdx=0;
				choice.select(0);
			}
		}

		public void removeAllItems()
		{
			if (vec.size()>0)
			{
			choice.removeAll();
			// A new vector replaces the old one, so enumerators already returned by getKeys or
			// getDescriptions keep walking the old entries.
			vec=new FastVector();
			}

			// The position is reset and the brothers are emptied even when this list was already
			// empty.
			currentIdx=-1;
			IEnumerator e=brothers.elements();
			while (e.MoveNext())
			{
				((GXComboBox)e.Current).removeAllItems();
			}
			
		}

		public void removeAllItemsFrom(int pos)
		{
			// The 1-based position becomes a 0-based index, and the item at that index is removed
			// count minus index times, so five items with pos 3 leave two; brothers are not
			// touched.
			pos=pos-1;
			int count=this.vec.size() ;
			if (pos>0 && pos<=count)
			{
				for (int i=pos; i<count; i++)
				{
					this.choice.removeItem(pos);
					this.vec.removeElementAt(pos);
				}
			}
		}

		public void addActionListener(IActionListener listener)
		{
			throw new System.NotSupportedException();
		}
		
		public string getCaption()
		{
			return "";
		}
		public void setCaption(string newcaption)
		{}

		public bool isValid()
		{
			return true;
		}

		public void copyElements(GXComboBox combo)
		{
			// The target is cleared first, and since addItem repeats on brothers, the target's
			// brothers receive the copied pairs as well.
			combo.removeAllItems();
			for (int i=0; i<this.vec.size(); i++)
			{
				combo.addItem(((object[])this.vec.elementAt(i))[0],
					((object[])this.vec.elementAt(i))[1]);
			}
		}

		public System.Collections.IEnumerator getKeys()
		{
			// Column 0 gives keys and column 1 gives descriptions, read from the vector held at
			// the time of the call.
			return new GXComboBoxEnumerator(vec,0);
		}

		public System.Collections.IEnumerator getDescriptions()
		{
			return new GXComboBoxEnumerator(vec,1);
		}
		
		public void setHelpId(String helpId)
		{
			this.helpId=helpId;
		}

		public String getHelpId()
		{
			return helpId;
		}
	}

	/// <summary>
	/// Walks a vector of two-element arrays and returns column col of each.
	/// hasMoreElements/nextElement and MoveNext/Current share the same counter, so mixing the two
	/// styles skips entries.
	/// </summary>
	public class GXComboBoxEnumerator:IEnumerator
	{
		FastVector vector;
		int count=0;
		int col=0;
		public GXComboBoxEnumerator(FastVector vector, int col)
		{
			this.vector=vector;
			count=0;
			this.col=col;
		}
		public bool hasMoreElements()
		{
			return count<vector.size();
		}
		public object nextElement()
		{
			if (count<this.vector.size())
				return ((object[])this.vector.elementAt(count++))[col];
			else
				throw new System.ArgumentOutOfRangeException("GXSubfileSelectedEnumerator");
		}
		public void Reset()	
		{
			vector.removeAllElements();
		}
		public object Current
		{
			get 
			{
				// Valid only after a successful MoveNext; before the first move, or past the end,
				// it throws ArgumentOutOfRangeException.
				if (count>0 && count<=this.vector.size())
					return ((object[])this.vector.elementAt(count-1))[col];
				else
					throw new System.ArgumentOutOfRangeException("GXSubfileSelectedEnumerator");
			}
		}
		public bool MoveNext()
		{
			if (count<this.vector.size())
			{
				count++;
				return true;
			}
			else
				return false;
		}
	}
}
