/*
 * Declares small interfaces through which the UI layer reaches its controls and helpers without
 * naming concrete classes. They cover a status-message sink, cleanup, value-bearing components,
 * focusable controls, grid events, timer callbacks, data loading, object descriptions, edit
 * pictures and a message pre-filter. Nothing here holds state or code. GXComponent links to the
 * uifactory layer by returning an IComponent, and IMessageFilter takes a Message from
 * Microsoft.WindowsCE.Forms.
 */
using System;
using Microsoft.WindowsCE.Forms;
using com.elderen.uifactory;

namespace com.elderen
{
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	public interface IGUIContext
	{
		/// <summary>
		/// Single sink for status text; any object that can show a status line can implement it.
		/// </summary>
		void msgStatus(String msg);
	}

	public interface ICleanedup
	{
		void cleanup();
	}
}

namespace com.elderen.ui
{
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------

 /// <summary>
 /// Get the actual visual component (that usually hasa code or numeric data)
 /// but is not a button
 /// </summary>
	public interface GXComponent
	{
		/// <summary>
		/// Returns the same control as a uifactory IComponent, so code holding only the value view
		/// can still move, resize, recolor or repaint it.
		/// </summary>
		IComponent getIComponent();
		/// <summary>
		/// Typed getters cover every numeric width plus bool, String, DateTime and decimal, so a
		/// caller reads the value in the type it needs rather than parsing text.
		/// </summary>
		byte getByteValue();
		short getShortValue();
		int getIntValue();
		long getLongValue();
		float getFloatValue();
		double getDoubleValue();
		bool getBoolValue();
		String getStringValue();
		DateTime getDateValue();
		decimal getDecimalValue();
		/// <summary>
		/// Setters exist only for the widest types, and narrower values bind by C# overload rules.
		/// For example, setValue(5) with an int picks the long overload because long is a better
		/// target than double or decimal, and a float argument picks the double overload.
		/// </summary>
		void setValue(long idx);
		void setValue(double idx);
		void setValue(DateTime idx);
		void setValue(String idx);
		void setValue(decimal idx);
		void setValue(Boolean idx);
		void Clear();
		void addActionListener( IActionListener listener);
		void addFocusListener( IFocusListener listener);
		void setCaption( String NewCaption);
		String getCaption();
		/// <summary>
		/// Three text getters sit beside getStringValue; which one a caller uses decides which text
		/// it receives, so keep the choice when changing call sites.
		/// </summary>
		String getTextValue();
		String getText();
		string getGXCursor();
		void setGXCursor( string cursor);
		Object copy();
		bool isValid();
		void onFocusLost();
		void setHelpId( String helpId);
		String getHelpId();
		void dispose();
	}

	/// <summary>
	/// Simple interface to get the UI peer
	/// </summary>
	public interface IFocusableControl
	{
		void requestFocus();
		void setFocusTraversable(bool value);
		void setEnabled(bool value);
		Object getUIPeer();
		void addMouseListener(IMouseListener ml);
		bool isFocusTraversable();
		bool isEnabled();
		bool isVisible();
		bool isEventSource(Object source);
	}

 /// <summary>
 /// GridListener Interface. Used to detect GridEvents.
 /// </summary>
	public interface GXGridListener
	{
		/// <summary>
		/// The Before hooks for row/column change and row delete, and the After hook for row/column
		/// change, return bool. The two append hooks return void, so a listener can hand a result
		/// back to the grid only from the first three.
		/// </summary>
		bool gxgridBeforeRowColChange( GXGridEvent e);
		bool gxgridAfterRowColChange( GXGridEvent e);
		void gxgridBeforeAppendRow( GXGridEvent e);
		void gxgridAfterAppendRow( GXGridEvent e);
		bool gxgridBeforeDeleteRow( GXGridEvent e);
	}

	public interface ITimerSink
	{
		void timerEvent();
	}

	public interface ILoadProducer
	{
		void loadToBuffer();
		void runLoad();
		void run();
		void closeCursors();
		void stopThread();
		/// <summary>
		/// Overload of stopThread with a sync flag, beside the parameterless form above it.
		/// </summary>
		void stopThread(bool sync);
		void createThread();
		/// <summary>
		/// next comes with and without a row count, and both forms return bool; isEof reports end
		/// of data as a separate query.
		/// </summary>
		bool next(int num);
		bool next();
		bool isEof();
		void setFirst(bool first);
		void nextLoad();
		bool isLoadInNewThread();
	}

   public interface IGUIObjectDescription	
   {
      void setDescription(String description);
      String getDescription();
   }
   public interface IGXEditPicture
   {
      DateTime getDateValue();
      String getStringValue();
      decimal getDecimalValue();
      byte getByteValue();
      short getShortValue();
      int getIntValue();
      long getLongValue();
      float getFloatValue();
      double getDoubleValue();
      String getValueString( long value);
      String getValueString( double value);
      String getValueString( DateTime value);
      String getValueString( String value);
      String getValueString( decimal value);
      void formatOnFocusLost();
      void formatOnFocusGained();
      String getPicture();
      void releasePicture();
	   void setFixedLength(bool fixedLength);
   }

   public interface IMessageFilter
   {
	   /// <summary>
	   /// The message is passed by ref, so an implementer can change the caller's Message in place
	   /// as well as returning the bool.
	   /// </summary>
	   bool PreFilterMessage(ref Message m);
   }
}
