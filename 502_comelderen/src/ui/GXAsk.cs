/*
 * Shows a modal dialog that asks the user for a list of labelled values and, optionally, an output
 * destination chosen from a printer/file combo box, with OK and Cancel buttons. The constructor
 * builds the frame and panel, sizes the form from each input's label text and character length,
 * and then calls run to lay out, populate and show the dialog, either inline or on a new thread.
 * When events arrive on a separate thread, the constructor blocks until cleanup clears a shared
 * flag, so getConfirmed and getOutput can be read once it returns. Enter, Escape, window closing
 * and the buttons all end in cleanup. GXAskObject pairs a GUI control with its label and field
 * length.
 */
using EldeRen.Resources;
using System;
using System.Threading;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class GXAsk : Runnable, com.elderen.uifactory.IKeyListener, com.elderen.uifactory.IWindowListener, com.elderen.uifactory.IActionListener
	{
		public GXAsk(String title, bool printDialog, GXAskObject[] inputs)
		{
			// The frame is created before the panel because under SWT the panel must be
			// initialized with the frame's peer. Under other toolkits the panel is instead added
			// to the frame as a child further down.
			m_Frame=UIFactory.getFrame(isModal());
			m_Frame.addKeyListener(this);
			m_Panel=UIFactory.getPanel();
			if (UIFactory.isSWT())
			{
				((com.elderen.uifactory.IInitializable)(object) m_Panel).initialize(m_Frame.getUIPeer());
			}
			m_Panel.addKeyListener(this);
			gxPanel=new GXPanel(m_Panel);
			gxPanel.addKeyListener(this);

			this.printDialog=printDialog;
			this.inputs=inputs;

			// addPrintDialog must run before setDimensions and screen, since both read GUIPrint,
			// and all three depend on printDialog and inputs being assigned just above.
			addPrintDialog();
			setDimensions();

			m_Frame.setModal(isModal());
			m_Frame.setTitle(title);
			if (!UIFactory.isSWT())
			{
				((com.elderen.uifactory.IContainer)m_Frame).add((com.elderen.uifactory.IComponent)m_Panel);
			}
			m_Frame.addWindowListener(this);
			m_Frame.setIBackground(UIFactory.getColor(15));
			m_Panel.setIBackground(UIFactory.getColor(15));
			m_Frame.setIForeground(UIFactory.getColor(6));
			m_Panel.setIForeground(UIFactory.getColor(6));

			gxPanel.refreshFrame();
			// With native modality, run executes on this thread, and showModal blocks inside it
			// until the dialog closes.
			if (UIFactory.isNativeModal())
			{
				this.run();
			}
			else
			{
				thread=new System.Threading.Thread(new ThreadStart(this.run));
				thread.Start();
			}
			// isModal always returns true, so this wait happens whenever modality is not native
			// and events use a new thread. The loop polls every 10 ms until cleanup flips
			// threadSuspended to false. Because cleanup is synchronized on this, it can only take
			// the lock while Monitor.Wait has released it.
			if (isModal() && !UIFactory.isNativeModal() && UIFactory.isEventsNewThread())
			{
				try
				{
					threadSuspended=true;
					lock(this)
					{
						while (threadSuspended)
						{
							Monitor.Wait(this, 10);
						}
					}
				}
				catch(InterruptedException)
				{
					System.Console.WriteLine("interrupted");
				}
			}
		}
		/// <summary>
		/// setFocusManager has to follow screen, because screen is where bok and bcancel are
		/// created, and the focus list stores them.
		/// </summary>
		public override void run()
		{
			reLayout();		
			screen();
			setFocusManager();
			paintFirstTime();
			if (isModal())
			{
				m_Frame.showModal();
			}
		}

		private void reLayout() 
		{
			m_Panel.setBounds(0, 0, getFrmWidth(), getFrmHeight());			
			m_Frame.setSizeAndPosition(0, 0, getFrmWidth(), getFrmHeight(), null);
		}

		private void setFocusManager()
		{		
			const int dim=2;
		    // The two extra slots are for OK and Cancel. Focus order is every input, then the
		    // print combo if present, then OK, then Cancel. For example, three inputs with a print
		    // dialog give an array of 6.
		    focusList= new IFocusableControl[ inputs.Length + (printDialog ? 1 : 0 ) + dim];
            int j=0;
			for (int i=0; i< inputs.Length; i++ )
			{
				inputs[i].getGUIObject().setPanel(gxPanel);
				inputs[i].getGUIObject().getIComponent().addKeyListener(this);
				focusList[j]= inputs[i].getGUIObject();
                j++;
			}			 
			if (printDialog)
			{				
				focusList[j]= GUIPrint;
				j++;
			}
			focusList[j]=bok; j++;
			focusList[j]=bcancel; j++;
			focusManager = new FocusManager(focusList);
		}

		/// <summary>
		/// These are instance field initializers, so they run before the constructor body, and
		/// addPrintDialog can use them.
		/// </summary>
		string printOutputText=GXResourceManager.GetMessage("GXM_reportdest");
		string printOutputPrinter=GXResourceManager.GetMessage("GXM_reportdest_printer");
		string printOutputFile=GXResourceManager.GetMessage("GXM_reportdest_file");

		public string getOutput() 
		{
			return outputValue;
		}

		public bool getConfirmed()
		{
			return confirmed;
		}

		private void addPrintDialog()
		{	
			if (!printDialog)
			{
				return;
			}
			// The printer label's length is used later by screen to size the combo width.
			printTextLength=printOutputPrinter.Length;
			comboPrint=new GXComboBox(gxPanel);
			comboPrint.addItem("PRN", printOutputPrinter);
			comboPrint.addItem("FIL", printOutputFile);		

			comboPrint.getIComponent().setIFont(defaultEditFont);
			GUIPrint=new GUIObjectString(comboPrint);
			GUIPrint.getIComponent().addKeyListener(this);
		}

		/// <summary>
		/// Each column starts at the button width (73). For an input with text "Name" and length
		/// 10, the label needs 4*6=24 and the field needs 7*(10+1)=77. That leaves the left column
		/// at 73 and the right at 77, so formWidth=73+10+77=160 and the frame is 15+15+160=190
		/// wide.
		/// </summary>
		private void setDimensions()
		{
			leftColumnWidth=buttonWidth;
			rightColumnWidth=buttonWidth;
			for (int i=0; i< inputs.Length; i++ )
			{
				formHeight += vgap + highestFontHeight;
				int thisTextSize=(inputs[i].getText().Length) * defaultTextFontWidth;
				int thisEditSize=defaultEditFontWidth * (inputs[i].getLength() + 1);
				if (thisEditSize>rightColumnWidth)
				{
					rightColumnWidth=thisEditSize;
				}
				if (thisTextSize>leftColumnWidth)
				{
					leftColumnWidth=thisTextSize;
				}
			}
			if (printDialog)
			{
				formHeight += vgap + highestFontHeight+4;
				int thisTextSize=(printOutputText.Length) * defaultEditFontWidth;
				// The fixed 50 is below the starting right column width of 73, so it never widens
				// that column.
				int thisEditSize=50;
				if (thisEditSize>rightColumnWidth)
				{
					rightColumnWidth=thisEditSize;
				}
				if (thisTextSize>leftColumnWidth)
				{
					leftColumnWidth=thisTextSize;
				}
			}
			formWidth=leftColumnWidth + hgap + rightColumnWidth;
			gxPanel.setLayout(rightMargin + leftMargin + formWidth, topMargin + bottomMargin + formHeight);
		}

		/// <summary>
		/// Rows start at topMargin and advance by highestFontHeight+vgap. Each label sits 2 pixels
		/// lower than its field.
		/// </summary>
		private void screen() 
		{
			int _top=topMargin;
			
			for (int i=0; i< inputs.Length; i++ )
			{				
				com.elderen.uifactory.IComponent label=UIFactory.getLabel(gxPanel, inputs[i].getText(), 0, false, 0);
				if (UIFactory.isSWT())
				{
					label.setIFont(com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", com.elderen.uifactory.IFontConstants.BOLD, 9));
				}
				else
				{
					label.setIFont(defaultTextFont);
				}
				label.setIForeground(0);				
				gxPanel.setShape(label, leftMargin, _top + 2, (defaultTextFontWidth * (inputs[i].getText().Length)) + hgap - 1, defaultTextFontHeight + vgap - 1);
				gxPanel.add(inputs[i].getGUIObject().getIComponent(), leftMargin + leftColumnWidth + hgap, _top, defaultEditFontWidth * (inputs[i].getLength()+1), defaultEditFontHeight + 5);	
				//asigna fon
				if (UIFactory.isSWT())
				{
					inputs[i].getGUIObject().setIFont(com.elderen.uifactory.UIFactory.getFont("Courier New", 0, 9));
				}
				else
				{
					inputs[i].getGUIObject().setIFont(defaultEditFont);
				}
				_top = _top + highestFontHeight + vgap;
			}
			
			if (printDialog)
			{
				com.elderen.uifactory.IComponent label=UIFactory.getLabel(gxPanel, printOutputText, 0, false, 0);
				if (UIFactory.isSWT())
				{
					label.setIFont(com.elderen.uifactory.UIFactory.getFont("MS Sans Serif", com.elderen.uifactory.IFontConstants.BOLD, 9));
				}
				else
				{
					label.setIFont(defaultTextFont);
				}
				label.setIForeground(0);		
				gxPanel.setShape(label, leftMargin, _top + 2, (defaultTextFontWidth * (printOutputText.Length)) + hgap - 1, defaultTextFontHeight + vgap - 1);

				gxPanel.add(GUIPrint.getIComponent(), leftMargin + leftColumnWidth + hgap, _top, 20 + defaultEditFontWidth * (printTextLength+ 1), defaultEditFontHeight + 5);
				_top = _top + highestFontHeight + vgap;
			}

			// Buttons					
			bok = UIFactory.getGXButton(gxPanel, GXResourceManager.GetMessage("GXM_button_ok"),
				leftMargin + (leftColumnWidth - buttonWidth) / 2 ,
				_top + vgap,
				buttonWidth,
				buttonHeight,
				UIFactory.getFont("MS Sans Serif", 0, 8
				));
			bok.addActionListener(this);
			bok.getIComponent().addKeyListener(this);		
			bcancel = UIFactory.getGXButton(gxPanel, GXResourceManager.GetMessage("GXM_button_cancel"),
				leftMargin + leftColumnWidth + hgap + (rightColumnWidth - buttonWidth) / 2 ,
				_top + vgap,
				buttonWidth,
				buttonHeight,
				UIFactory.getFont("MS Sans Serif", 0, 8
				));
			bcancel.addActionListener(this);
			bcancel.getIComponent().addKeyListener(this);
		}
		private com.elderen.uifactory.IFrame m_Frame;
		private com.elderen.uifactory.IPanel m_Panel;
		private static com.elderen.uifactory.IFont defaultTextFont= UIFactory.getFont("MS Sans Serif", com.elderen.uifactory.IFontConstants.BOLD, 9);
		private static com.elderen.uifactory.IFont defaultEditFont= UIFactory.getFont("Courier New", 0, 9);
		private static int defaultTextFontHeight = UIFactory.getFontHeight(defaultTextFont);
		private static int defaultEditFontHeight = UIFactory.getFontHeight(defaultEditFont);
		private static int defaultTextFontWidth = 6;
		private static int defaultEditFontWidth =7;
		/// <summary>
		/// Static initializers run in textual order, so both font heights are already computed when
		/// this line runs.
		/// </summary>
		private static int highestFontHeight = (defaultTextFontHeight > defaultEditFontHeight ?defaultTextFontHeight:defaultEditFontHeight);
		private static int buttonWidth =73;
		private static int buttonHeight =23;
		private static int rightMargin =15;
		private static int topMargin =40;
		private static int leftMargin =15;
		private static int bottomMargin =60;
		private static int hgap =10;
		private static int vgap =15;

		protected com.elderen.uifactory.IGXButton bok;
		private com.elderen.uifactory.IGXButton bcancel; 
		protected FocusManager focusManager;
		protected IFocusableControl[] focusList;

		Thread thread=null;
		bool threadSuspended=false;
		bool confirmed=false;
		string outputValue="";
		bool printDialog;
		protected GXAskObject[] inputs;

		GXPanel gxPanel=null;
		int formHeight=0;
		int formWidth=0;
		int leftColumnWidth;
		int rightColumnWidth;
		GXComboBox comboPrint;
		GUIObjectString GUIPrint;
		int printTextLength;
		
		/// <summary>
		/// Synchronized locks on this, the same monitor the constructor waits on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void cleanup(bool isEscape) 
		{
			if (!UIFactory.isNativeModal() && UIFactory.isEventsNewThread())
			{
				// The flag is toggled rather than set. The first call after the constructor sets
				// it to true clears it and releases the waiting loop.
				threadSuspended=!threadSuspended;
				if(!threadSuspended)
				{ 
					notifyAll();
				}
			}
			// The combo value is read before the frame is disposed. It is skipped when the dialog
			// is dismissed with Escape or by closing the window, which leaves outputValue as "".
			if (printDialog && !isEscape)
			{
				this.outputValue=GUIPrint.getValue();
			}
			m_Frame.dispose();
		}
		private bool isModal()
		{
			return true;
		}
		private void notifyAll()
		{
		}
		private void paintFirstTime() 
		{
			m_Panel.validate();
			m_Panel.repaint();
			m_Panel.setVisible(true);
			m_Frame.showFrame(null);
		}
		private int getFrmWidth()
		{
			return rightMargin + leftMargin + formWidth;			
		}
		private int getFrmHeight()
		{
			return topMargin + bottomMargin + formHeight;
		}
		#region IActionListener Members

		/// <summary>
		/// confirmed is true only when the source is the OK button. Cancel still calls
		/// cleanup(false), so the print destination is captured on Cancel as well.
		/// </summary>
		public void actionPerformed(com.elderen.uifactory.IActionEvent e)
		{
			confirmed = bok.isEventSource(e.getSource());
			cleanup(false);		
		}

		#endregion

		#region EventHandler Members

		public void actionPerformed(object o, System.EventArgs e)
		{
		}

		#endregion

		#region IKeyListener Members

		public void keyTyped(com.elderen.uifactory.IKeyEvent e)
		{
		}

		public void keyPressed(com.elderen.uifactory.IKeyEvent e)
		{
			// Enter confirms only when the event is not already consumed and FIELD_EXIT is not 1.
			// Otherwise the focus manager handles the key, for example to move to the next
			// control.
			if (!e.isConsumed() && UIFactory.getKeyCodes().isEnter(e.getKeyCode()) && ClientPreferences.getFIELD_EXIT()!=1)
			{
				confirmed = true;
				cleanup(false);
			}
			else
			{
				// pasa el focus al siguiente control
				focusManager.keyPressed(e);			
			}

			// This Escape check runs after the branch above, so an Escape key is first passed to
			// the focus manager and then cancels the dialog.
			int keyCode = e.getKeyCode();
			if(UIFactory.getKeyCodes().isEscape(keyCode))
			{
				cleanup(true);				
			}		

		}

		public void keyReleased(com.elderen.uifactory.IKeyEvent e)
		{
		}

		#endregion

		#region IWindowListener Members

		public void windowOpened(com.elderen.uifactory.IWindowEvent e)
		{
		}

		/// <summary>
		/// Closing the window is treated like Escape: confirmed keeps its value and no output is
		/// read.
		/// </summary>
		public void windowClosing(com.elderen.uifactory.IWindowEvent e)
		{
			cleanup(true);
		}

		public void windowClosed(com.elderen.uifactory.IWindowEvent e)
		{
		}

		public void windowIconified(com.elderen.uifactory.IWindowEvent e)
		{
		}

		public void windowDeiconified(com.elderen.uifactory.IWindowEvent e)
		{
		}

		public void windowActivated(com.elderen.uifactory.IWindowEvent e)
		{
		}

		public void windowDeactivated(com.elderen.uifactory.IWindowEvent e)
		{
		}

		#endregion
	}

		/// <summary>
		/// getLength is the field width in characters. It sizes both the edit field, at
		/// 7*(length+1) pixels, and the right column.
		/// </summary>
		public class GXAskObject 
	{
		private GUIObject gui;
		private String text;
		private int length;
		public GXAskObject(GUIObject gui, String text, int length)
		{
			this.gui=gui;
			this.text=text;
			this.length=length;
		}
		public GUIObject getGUIObject()
		{
			return this.gui;
		}
		public String getText() 
		{
				return text;
		}
		public int getLength()
		{
			return length;
		}
	}
}
