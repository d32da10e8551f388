/*
 * Maps the program's integer key codes onto WinForms Keys values, so that a code is the KeyData of
 * a key event: the Keys value plus any modifier flags. The predicates compare a code with one Keys
 * value or a fixed combination, and the getters return the codes that listeners compare against.
 * Shift is the 0x10000 flag, so Shift+Tab is 0x10000 + 9 = 65545.
 */
using System.Windows.Forms;
namespace com.elderen.uifactory{
	public class NetKeyCodes:IKeyCodes
	{
		public NetKeyCodes()
		{
		}

		/// <summary>
		/// Classifies navigation, editing and control keys as special.
		/// </summary>
		public bool isSpecialKey(int code1) 
		{
			switch ((Keys) code1) 
			{
				case Keys.Tab:
				case Keys.ShiftKey:
				case Keys.ControlKey:
				case Keys.Capital:
				case Keys.Escape:
				case Keys.Insert:
					
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
                
				case Keys.PageUp:
				case Keys.PageDown:

				case Keys.Execute:
					
				case Keys.Add:
					return true;
				
			}
			// Modifier flags start at 0x10000 (65536), so any code carrying Shift, Control or Alt
			// is above 65000 and counts as special even when its base key is not listed above.
			if (code1 > 65000)
				return true;
			return false;
		}

		public bool isInsert(int key) 
		{                    
			return (key == (int) Keys.Insert);
		}

		public bool isDelete(int key) 
		{
			return (key == (int) Keys.Delete);
		}
        
		public bool isBackSpace(int key) 
		{
			return (key == (int) Keys.Back);
		}           

		public bool isDown(int key) 
		{                    
			return (key == (int) Keys.Down);
		}	
		public bool isUp(int key) 
		{                    
			return (key == (int) Keys.Up);
		}

		public bool isPageUp(int key) 
		{                    
			return (key == (int) Keys.PageUp) ;
		}
		public bool isCtrlPageUp(int key) 
		{                    
			// Compares with the combined KeyData: PageUp (33) plus the Control flag (0x20000)
			// gives 131105, which is what NetKeyEvent.getKeyCode reports for Ctrl+PageUp.
			return (key == (int) Keys.PageUp + (int) Keys.Control);
		}
		public bool isPageDown(int key) 
		{                    
			return (key == (int) Keys.PageDown);
		}
		public bool isCtrlPageDown(int key) 
		{                    
			// Same combination for PageDown: 34 + 0x20000 = 131106.
			return (key == (int) Keys.PageDown + (int) Keys.Control);
		}
		public bool isRight(int key) 
		{                    
			return (key == (int) Keys.Right) ;
		}
		public bool isLeft(int key) 
		{
			return (key == (int) Keys.Left) ;
		}
		public bool isEscape(int key) 
		{
			return (key == (int) Keys.Escape) ;
		}
		public bool isEnter(int key) 
		{
			return (key == (int) Keys.Enter) ;
		}
		public bool isTab(int key) 
		{
			// Accepts both plain Tab (9) and Shift+Tab (65545), so a caller that needs the
			// direction must also compare with getShiftTab.
			return (key == (int) Keys.Tab ||
				key == 65545 // ShiftTab
				);
		}        
		public bool isEnd(int key) 
		{
			return (key == (int) Keys.End) ;
		}
		public bool isHome(int key) 
		{
			return (key == (int) Keys.Home) ;
		}
		public bool isAdd(int key) 
		{
			// 107 is the value of Keys.Add, the numeric keypad plus key, and matches getAdd.
			return (key == (int) 107) ;
		}
		public bool isCtrl(int key) 
		{
			return false;
		}
		public bool isShift(int key) 
		{
			return false;
		}
		
		public int getEnter() {
			// 13 equals Keys.Enter, so this value satisfies isEnter.
			return 13;
		}
		public int getLeft() {
			// The arrow codes 37 to 40 equal Keys.Left, Keys.Up, Keys.Right and Keys.Down, so they
			// agree with isLeft, isUp, isRight and isDown.
			return 37; //DOM_VK_LEFT DOM3
		}
		public int getDown() {
			return 40; //DOM_VK_DOWN DOM3
		}
		public int getUp() {
			return 38; //DOM_VK_UP DOM3
		}
		public int getRight() {
			return 39; //DOM_VK_RIGHT DOM3
		}
		public int getAdd() {
			return 107 ; //NumPad +
		}
		public int getTab() {
			return 9;
		}
		public int getShiftTab() {
			return 65545;
		}
		
		/// <summary>
		/// The function-key getters return plain Keys values without modifier flags, so a KeyData
		/// code matches them only for unmodified presses.
		/// </summary>
		public int getF1() 
		{
		       return (int)Keys.F1;
		}
		
		public int getF2() 
		{
		       return (int)Keys.F2;
		}     
		
		public int getF3() 
		{
		       return (int)Keys.F3;
		}     
		
		public int getF4() 
		{
		       return (int)Keys.F4;
		}     
		
		public int getF5() 
		{
		       return (int)Keys.F5;
		}     
		
		public int getF6() 
		{
		       return (int)Keys.F6;
		}     
		
		public int getF7() 
		{
		       return (int)Keys.F7;
		}     
		
		public int getF8() 
		{
		       return (int)Keys.F8;
		}     
		
		public int getF9() 
		{
		       return (int)Keys.F9;
		}     
		
		public int getF10() 
		{
		       return (int)Keys.F10;
		}     
		
		public int getF11() 
		{
		       return (int)Keys.F11;
		}     
		
		public int getF12() 
		{
		       return (int)Keys.F12;
		}     
		
		public int getF13() 
		{
		       return (int)Keys.F13;
		}     
		
		public int getF14() 
		{
		       return (int)Keys.F14;
		}     
		
		public int getF15() 
		{
		       return (int)Keys.F15;
		}     
		
		public int getF16() 
		{
		       return (int)Keys.F16;
		}     
		
		public int getF17() 
		{
		       return (int)Keys.F17;
		}     
		
		public int getF18() 
		{
		       return (int)Keys.F18;
		}     
		
		public int getF19() 
		{
		       return (int)Keys.F19;
		}     
		
		public int getF20() 
		{
		       return (int)Keys.F20;
		}     
		
		public int getF21() 
		{
		       return (int)Keys.F21;
		}     
		
		public int getF22() 
		{
		       return (int)Keys.F22;
		}     
		
		public int getF23() 
		{
			return (int)Keys.F23;
		}

		public int getShiftMask() {
			// This is the Shift flag in a KeyData code; adding it to a key code gives the shifted
			// combination, as getShiftTab does.
			return 0x10000;
		}
	}
}
