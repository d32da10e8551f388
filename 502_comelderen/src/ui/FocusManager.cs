/*
 * Moves keyboard focus through an ordered array of focusable controls on a work panel, in response
 * to key presses, mouse clicks and explicit requests. The first constructor builds static key
 * tables from the client's field-exit preference. keyPressed looks a key up in those tables and
 * calls setFocusNextComponent forward or backward. Before focus leaves a GUIObject, its
 * onFocusLost and isValid run, and invalid input keeps focus there with a message. Forward moves
 * run the panel's focus event for each control passed over and stop early once focusSet turns
 * true; currentFocus holds the focused control's index and lastHardFocused the one last reached by
 * an explicit move.
 */
using System;
using System.Collections;
using EldeRen.Configuration;
using EldeRen.Utils;
using com.elderen.uifactory;

namespace com.elderen.ui
{
    public class FocusManager : IMouseListener, IActionListener
    {
        /// <summary>
        /// Index of the control last reached by a keyboard move, an explicit setFocus or a
        /// completed click, and -1 until one happens. transferFocus advances from it, and
        /// setFocusMouseClicked compares it with currentFocus to decide whether a click only
        /// resynchronizes.
        /// </summary>
        private int lastHardFocused = -1;
        /// <summary>
        /// Marker in the modifier tables: an entry equal to it means its key counts only while
        /// Shift is held, and any other value means only while Shift is up.
        /// </summary>
        private static int SHIFT_DOWN = 1;

        // Keys COnfiguration...
        private const int NORMAL = 0;
        private const int DOWNARROW_SPECIAL = 1;
        private const int ENTER_ONLY_ACCEPTED = 4;
        /// <summary>
        /// keysNextField and modifNextField are parallel arrays, with entry i pairing a key code
        /// with its Shift rule; the previous-field pair works the same way. All four are static, so
        /// every FocusManager in the process shares the tables built by the first constructor.
        /// </summary>
        private static int[] keysNextField;
        private static int[] modifNextField;
        private static int[] keysPreviousField;
        private static int[] modifPreviousField;
        /// <summary>
        /// Guards the one-time table build; because it is static, preference changes made after the
        /// first FocusManager exists are not picked up by later instances.
        /// </summary>
        private static bool initialized;

        /// <summary>
        /// Array order is the tab order, and currentFocus, lastHardFocused and every index passed
        /// between the methods below are positions in this array.
        /// </summary>
        private IFocusableControl[] controlList;
        private int currentFocus;
        private GXWorkpanel wkp;
        /// <summary>
        /// A control is a key here exactly when setTabstop(control, false) was called; the stored
        /// empty-string value is never read.
        /// </summary>
        private Hashtable noTabStop = new Hashtable();
        /// <summary>
        /// Set true by setFocus(component) when the control is found in the list, and cleared
        /// before focus events run. The move loops stop running focus events and skip their own
        /// focusing once it is true, so a focus change made while those events run is kept.
        /// </summary>
        private bool focusSet;

        /// <summary>
        /// Field-exit mode read from ClientPreferences by the first constructor; it selects which
        /// key tables the switch below builds.
        /// </summary>
        public static int FIELD_EXIT;

        public FocusManager()
        {
            if (!initialized)
            {
                FIELD_EXIT = ClientPreferences.getFIELD_EXIT();
                int fieldExit = FIELD_EXIT;
                // Values 0 and 3 advance on Tab only. 1 also advances on Enter and Down and goes
                // back on Up. 2 uses the add key in place of Enter. 4 advances on Tab or Enter and
                // goes back on Shift+Tab only.
                switch (fieldExit)
                {
                    case NORMAL:
                    case 3:
                        keysNextField = new int[] { UIFactory.getKeyCodes().getTab() };
                        modifNextField = new int[] { 0 };
                        keysPreviousField = new int[] { UIFactory.getKeyCodes().getShiftTab() };
                        // Shift+Tab is stored with SHIFT_DOWN, so keyPressed moves back for it
                        // only while the event reports Shift held.
                        modifPreviousField = new int[] { SHIFT_DOWN };
                        break;
                    case 1:
                        keysNextField = new int[] { UIFactory.getKeyCodes().getTab(), UIFactory.getKeyCodes().getEnter(), UIFactory.getKeyCodes().getDown()};
                        modifNextField = new int[] { 0, 0, 0 };
                        keysPreviousField = new int[] { UIFactory.getKeyCodes().getShiftTab(), UIFactory.getKeyCodes().getUp() };
                        modifPreviousField = new int[] { SHIFT_DOWN, 0 };
                        break;
                    case 2:
                        keysNextField = new int[] { UIFactory.getKeyCodes().getTab(), UIFactory.getKeyCodes().getAdd(), UIFactory.getKeyCodes().getDown() };
                        modifNextField = new int[] { 0, 0, 0 };
                        keysPreviousField = new int[] { UIFactory.getKeyCodes().getShiftTab(), UIFactory.getKeyCodes().getUp() };
                        modifPreviousField = new int[] { SHIFT_DOWN, 0 };
                        break;
                    case ENTER_ONLY_ACCEPTED: // FIELD_EXIT Mode  - When ENTER ENDS ACCEPT -
                        keysNextField = new int[] { UIFactory.getKeyCodes().getTab(), UIFactory.getKeyCodes().getEnter() };
                        modifNextField = new int[] { 0, 0 };
                        keysPreviousField = new int[] { UIFactory.getKeyCodes().getShiftTab() };
                        modifPreviousField = new int[] { SHIFT_DOWN };
                        break;
                }
                // Set after the switch whatever the mode value was, so the build is attempted only
                // once.
                initialized = true;
            }
        }

        /// <summary>
        /// Keeps the work panel used for help, attribute updates, no-accept marking and focus
        /// events; with a null panel all of those steps are skipped.
        /// </summary>
        public FocusManager(GXWorkpanel wkp)
            : this()
        {
            this.wkp = wkp;
        }

        /// <summary>
        /// Stores the list without registering for mouse clicks, unlike setControlList.
        /// </summary>
        public FocusManager(IFocusableControl[] controlList)
            : this()
        {
            this.controlList = controlList;
        }

        /// <summary>
        /// Replaces the control list and registers this manager as mouse listener on each control,
        /// so clicks reach mouseClicked and then setFocusMouseClicked.
        /// </summary>
        public void setControlList(IFocusableControl[] controlList)
        {
            this.controlList = controlList;
            for (int i = controlList.Length - 1; i >= 0; i--)
            {
                controlList[i].addMouseListener(this);
            }
        }

        /// <summary>
        /// Moves real focus first, and only then runs the panel's got-focus event for the control's
        /// peer.
        /// </summary>
        private void realSetFocus(IFocusableControl control)
        {
            control.requestFocus();
            runGotFocusEvent(control.getUIPeer());
        }

        /// <summary>
        /// Searches from the end, so it returns the highest index whose control claims the source,
        /// or -1 when none does.
        /// </summary>
        private int getComponentIndex(object source)
        {
            for (int i = controlList.Length - 1; i >= 0; i--)
            {
                if (controlList[i].isEventSource(source))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Marks every control's peer as no-accept and turns the conditional color on again.
        /// canGetFocus calls this on every test, so it runs across the whole list once per
        /// candidate checked.
        /// </summary>
        private void setConditionalNoaccepts()
        {
            if (wkp != null)
            {
                for (int i = 0; i < controlList.Length; i++)
                {
                    wkp.setNoAccept(controlList[i].getUIPeer());
                }
                wkp.setConditionalColor(true, ""); //Set the conditional color back ON.
            }
        }

        /// <summary>
        /// Steps from nextIndex by direction until a control passes canGetFocus, for at most
        /// controlList.Length steps. Example with 4 controls: from 3 forward it goes to 0, and if 0
        /// is disabled then to 1; from 0 backward it returns -1 at once.
        /// </summary>
        private int getNextFocusableComponent(int nextIndex, int direction)
        {//Gets the index of the next focusable component in the control list.
            // Counts steps so the loop ends even when no control can take focus; in that case the
            // last index tried is returned, although it failed canGetFocus.
            int totComponents = 0;
            do
            {
                totComponents++;
                if (nextIndex + direction < 0)
                {
                    // Moving backward never wraps, so Shift+Tab or Up on the first control leaves
                    // focus where it is.
                    return -1;
                }
                else if (nextIndex + direction >= controlList.Length)
                {
                    nextIndex = 0; // Next field is from the first to the last.
                }
                else
                {
                    nextIndex += direction;
                }
            }
            while (!canGetFocus(controlList[nextIndex]) && totComponents < controlList.Length);
            return nextIndex;
        }

        /// <summary>
        /// When next is true and the control cannot take focus, focus goes to the first focusable
        /// control after it, and a control not found in the list moves nothing. Either way,
        /// lastHardFocused then follows currentFocus.
        /// </summary>
        public void setFocus(IFocusableControl component, bool next)
        {
            if (next && !canGetFocus(component))
            {
                int index = getComponentIndex(component.getUIPeer());
                if (index >= 0)
                {
                    setFocusNextComponent(index, 1);
                }
            }
            else
            {
                setFocus(component);
            }
            lastHardFocused = currentFocus; // The last HardFocused field is the one considered to continue searching until the sync...
        }

        /// <summary>
        /// Does nothing when the control cannot take focus. Otherwise it records the control's
        /// index and sets focusSet, then focuses it; a control missing from the list is still
        /// focused, but currentFocus keeps its old value.
        /// </summary>
        public void setFocus(IFocusableControl component)
        {
            if (canGetFocus(component))
            {
                for (int i = controlList.Length - 1; i >= 0; i--)
                {
                    if (controlList[i].Equals(component))
                    {
                        setCurrent(i);
                        setFocusSet(true);
                        break;
                    }
                }
                realSetFocus(component);
            }
        }

        /// <summary>
        /// Turning the tab stop off adds the control to noTabStop and turning it on removes it;
        /// repeated calls leave a single entry.
        /// </summary>
        public void setTabstop(IFocusableControl component, bool tabStop)
        {
            if (tabStop)
            {
                if (noTabStop.Contains(component))
                    noTabStop.Remove(component);
            }
            else
            {
                noTabStop[component] = "";
            }
        }

        /// <summary>
        /// Hashtable returns null for a missing key, so this is true unless setTabstop(component,
        /// false) was called.
        /// </summary>
        public bool getTabstop(IFocusableControl component)
        {
            return noTabStop[component] == null;
        }

        /// <summary>
        /// A control qualifies when it has a tab stop and is enabled. Testing has side effects:
        /// every control is marked no-accept first, and a qualifying control on an inactive tab
        /// page makes that page active. The unconditional cast means each control tested must
        /// implement IGetPanel.
        /// </summary>
        private bool canGetFocus(IFocusableControl component)
        { //Check that the component is focusable.
            setConditionalNoaccepts();
            if (getTabstop(component) && component.isEnabled())
            {
                IGetPanel gp = (IGetPanel)component;
                if ((gp.getPanel() != null) && (gp.getPanel().getTabControl() != null))
                {
                    if (gp.getPanel().getTabControl().getActivePage() != gp.getPanel().getTabPage())
                    {
                        gp.getPanel().getTabControl().setActivePage(gp.getPanel().getTabPage());
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Up and Down on radio buttons and combo boxes are left to the control, so they keep
        /// changing its selection even in modes where these keys move between fields.
        /// </summary>
        private bool isExceptionKey(object source, int keyCode)
        {
            return ((UIFactory.isRadioButton(source) || UIFactory.isCombobox(source)) && (keyCode == UIFactory.getKeyCodes().getDown() || keyCode == UIFactory.getKeyCodes().getUp()));
        }

        /// <summary>
        /// Handles a key in a fixed order: subfile pass-through, arrow exceptions, F1 help, Enter
        /// validation, then the next-field table and finally the previous-field table.
        /// </summary>
        public void keyPressed(IKeyEvent e)
        {
            object source = e.getSource();
            // this could be the case for example in subfiles
            if (UIFactory.isSubfile(source) && !((NetSubfile)source).PassKeyDown)
            {
                return;
            }
            if (isExceptionKey(source, e.getKeyCode()))
            {
                return;
            }
            // F1 opens the current control's help topic when it has a non-blank help id, and the
            // panel's help otherwise.
            if (UIFactory.getKeyCodes().getF1() == e.getKeyCode() && (wkp != null))
            {
                GUIObject oguii = null;
                // A failed cast or an out-of-range currentFocus is caught and leaves oguii null,
                // which falls back to panel help.
                try
                {
                    oguii = (GUIObject)controlList[currentFocus];
                }
                catch (Exception)
                {
                }
                if (oguii != null && oguii.getGXComponent().getHelpId().Trim().Length > 0)
                    Help.showHelp(wkp.getFrame().getUIPeer(), oguii.getGXComponent().getHelpId());
                else
                    wkp.showHelp();
                return;
            }
            // Enter validates the current control before the tables are consulted. In modes where
            // Enter is not a next-field key, it still validates and updates attributes without
            // moving focus.
            if (UIFactory.getKeyCodes().isEnter(e.getKeyCode()) && controlList.Length > currentFocus && controlList[currentFocus] is GUIObject)
            {// for when Enter is pressed, the component still has the focus...
                ((GUIObject)controlList[currentFocus]).onFocusLost();
                if (!((GUIObject)controlList[currentFocus]).isValid())
                {// Not passed the validation, previous field...
                    GXutil.msg(this, ((GUIObject)controlList[currentFocus]).getInvalidMessage());
                    // Consuming the event keeps Enter from reaching the control after a failed
                    // validation, and focus stays where it is.
                    e.consume();
                    return;
                }
                // The mode Enter is like the Tab...
                if (wkp != null)
                {
                    wkp.updateAttributes(controlList[currentFocus].getUIPeer());
                }
            }
            // Tabulador
            int pos = getArrayPos(keysNextField, e.getKeyCode());
            if (pos >= 0)
            {
                if (modifNextField[pos] == SHIFT_DOWN)
                {
                    if (e.isShiftDown())
                    {
                        int index;
                        if ((index = getComponentIndex(source)) >= 0)
                        {
                            e.consume();
                            setFocusNextComponent(index, 1);
                        }
                        // Returns even when the source is not in the list, so a matched key is
                        // never also tried as a previous-field key.
                        return;
                    }
                }
                else
                {
                    if (!e.isShiftDown())
                    {
                        int index;
                        if ((index = getComponentIndex(source)) >= 0)
                        {
                            e.consume();
                            setFocusNextComponent(index, 1);
                        }
                        return;
                    }
                }
            }
            // Previous-field keys move with direction -1; unlike the next-field branch, a Shift
            // mismatch here just ends the method.
            pos = getArrayPos(keysPreviousField, e.getKeyCode());
            if (pos >= 0)
            {
                if (modifPreviousField[pos] == SHIFT_DOWN)
                {
                    if (e.isShiftDown())
                    {
                        int index;
                        if ((index = getComponentIndex(source)) >= 0)
                        {
                            e.consume();
                            setFocusNextComponent(index, -1);
                        }
                        return;
                    }
                }
                else
                {
                    if (!e.isShiftDown())
                    {
                        int index;
                        if ((index = getComponentIndex(source)) >= 0)
                        {
                            e.consume();
                            setFocusNextComponent(index, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last index holding the value, or -1, so pos selects the matching modifier
        /// entry.
        /// </summary>
        private int getArrayPos(int[] array, int value)
        {
            for (int i = array.Length - 1; i >= 0; i--)
            {
                if (array[i] == value)
                {
                    return i;
                }
            }
            return -1;
        }

        public bool getFocusSet()
        {
            return focusSet;
        }

        public void setFocusSet(bool focusSet)
        {
            this.focusSet = focusSet;
        }

        public void actionPerformed(IActionEvent e)
        {
        }

        public void actionPerformed(object o, EventArgs e)
        {
        }

        /// <summary>
        /// Click handling validates the control being left, lets the cancel button act at once,
        /// runs focus events for controls passed over, then updates attributes and runs the
        /// got-focus event for the clicked source.
        /// </summary>
        public void setFocusMouseClicked(object source)
        {
            // The flag is false only for an IButton whose firesEvents returns false; such a click
            // skips validation and focus-event processing, though the button action further down
            // still runs.
            bool componentBtnNotEnable = false;
            if (source is IButton && !((IButton)source).firesEvents())
                componentBtnNotEnable = false;
            else
                componentBtnNotEnable = true;
            // Leaving a GUIObject commits its attributes, and when the click lands on a different
            // peer it is also validated; invalid input sends focus back, shows the message and
            // drops the rest of the click.
            if (componentBtnNotEnable && controlList[currentFocus] is GUIObject)
            {
                if (wkp != null)
                {
                    wkp.updateAttributes(controlList[currentFocus].getUIPeer());
                }
                if (controlList[currentFocus].getUIPeer() != source)
                {
                    ((GUIObject)controlList[currentFocus]).onFocusLost();

                    if (!((GUIObject)controlList[currentFocus]).isValid())
                    {
                        controlList[currentFocus].requestFocus();
                        GXutil.msg(this, ((GUIObject)controlList[currentFocus]).getInvalidMessage());
                        return;
                    }
                }
            }
            // When currentFocus moved without lastHardFocused following it, the click only
            // resynchronizes lastHardFocused and returns, and nothing else happens for it.
            if (lastHardFocused != currentFocus)
            {
                if (lastHardFocused != -1)
                {
                    lastHardFocused = currentFocus;
                    return;
                }
            }

            if (wkp != null)
            {
                // A click on the cancel button runs the button action and returns without moving
                // focus or running focus events.
                if ( (wkp.getCancelButton() != null) && wkp.getCancelButton().isEventSource(source))
                {
                    if (wkp != null)
                    {
                        if (source is IButton)
                            wkp.buttonActionPerformed(source);
                    }

                    return;
                }
            }

            // Stays 0 when no control claims the source, so an unlisted source is handled as a
            // click on the first control.
            int indexControl = 0;
            for (int i = controlList.Length - 1; i >= 0; i--)
            {
                if (controlList[i].isEventSource(source))
                {
                    indexControl = i;
                    break;
                }
            }

            if (componentBtnNotEnable && indexControl != currentFocus)
            {

                // A subfile being left can cancel the move through moveCancelled after its
                // onFocusLost.
                if (controlList[currentFocus] is GXSubfileBase)
                {
                    // for subfiles, onFocusLost will check for sorting and repopulating the grid
                    ((GXSubfileBase)controlList[currentFocus]).onFocusLost();
                    if (((GXSubfileBase)controlList[currentFocus]).moveCancelled())
                    {
                        return;
                    }
                }

                if (controlList[indexControl] is GXSubfileBase)
                {
                    ((GXSubfileBase)controlList[indexControl]).onFocusGained();
                }
                setFocusSet(false);
                // Focus events run only when clicking forward. With currentFocus 2, a click on
                // index 5 runs them for 2, 3 and 4, and a click backward runs none.
                for (int i = currentFocus; i < indexControl; i++)
                {
                    runFocusEvent(controlList[i].getUIPeer());
                    if (focusSet)
                    {
                        break;
                    }
                }
                if (!focusSet)
                {
                    // Solo si no hubo cambios en el runFocusEvent
                    setCurrent(indexControl);
                }

            }
            if (wkp != null)
            {
                if (source is IButton)
                    wkp.buttonActionPerformed(source);
            }

            // An exception while updating attributes ends the click early and leaves
            // lastHardFocused unchanged.
            try
            {
                if (wkp != null)
                {
                    wkp.updateAttributes(controlList[currentFocus].getUIPeer());
                }
                setConditionalNoaccepts();
            }
            catch (Exception)
            {
                return;
            }
            if (wkp != null)
            {
                if (controlList[currentFocus].getUIPeer() != source)
                {
                    runGotFocusEvent(source); // Not for the current GotFocus
                }
            }

            // Records where focus ended after this click, for the comparison at the top of the
            // next click.
            lastHardFocused = currentFocus;
        }

        /// <summary>
        /// Both event helpers do nothing when there is no work panel.
        /// </summary>
        private void runFocusEvent(object e)
        {
            if (wkp != null)
            {
                wkp.runFocusEvent(e);
            }
        }

        private void runGotFocusEvent(object e)
        {
            if (wkp != null)
            {
                wkp.runGotFocusEvent(e);
            }
        }

        /// <summary>
        /// Advances from lastHardFocused, or from currentFocus when no hard focus exists yet (0 if
        /// currentFocus is negative). A subfile at that position moves within itself through moveTo
        /// instead of passing focus on.
        /// </summary>
        public void transferFocus()
        {
            if (lastHardFocused == -1)
            {
                lastHardFocused = currentFocus >= 0 ? currentFocus : 0;
            }
            if (controlList[lastHardFocused] is GXSubfileBase)
            {
                ((GXSubfileBase)controlList[lastHardFocused]).moveTo(5, true, false);
                return;
            }
            setFocusNextComponent(lastHardFocused, 1);
        }

        /// <summary>
        /// Validates the control at nextIndex, the one being left; invalid input shows its message
        /// and leaves focus there. Otherwise the form is updated, the target is found and subfile
        /// focus hooks run. Forward moves then run focus events for the controls passed, and the
        /// target gets focus unless one of those events already set it.
        /// </summary>
        private void setFocusNextComponent(int nextIndex, int direction)
        {
            if (controlList[nextIndex] is GUIObject)
            {
                ((GUIObject)controlList[nextIndex]).onFocusLost();
                if (!((GUIObject)controlList[nextIndex]).isValid())
                {
                    GXutil.msg(this, ((GUIObject)controlList[nextIndex]).getInvalidMessage());
                    return;
                }
            }
            if (wkp != null)
            {
                wkp.updateForm(controlList[currentFocus].getUIPeer());
            }
            // This is -1 only when moving backward from the first control; the method then returns
            // without updating lastHardFocused or focusSet.
            int current = getNextFocusableComponent(nextIndex, direction);
            if (current == -1)
                return;

            if (canGetFocus(controlList[current]))
            {
                if (controlList[nextIndex] is GXSubfileBase)
                {
                    ((GXSubfileBase)controlList[nextIndex]).onFocusLost();
                }
                if (controlList[current] is GXSubfileBase)
                {
                    ((GXSubfileBase)controlList[current]).onFocusGained();
                }
                setFocusSet(false);
                if (direction > 0)
                {
                    // Runs forward only and only without wrapping: with 5 controls, Tab from index
                    // 4 wraps to 0, and the loop runs no events because 4 is not below 0.
                    for (int i = currentFocus; i < current; i++)
                    {						
                        runFocusEvent(controlList[i].getUIPeer());
                        if (focusSet)
                        {
                            break;
                        }
                    }
                }
                // Any exception while focusing is swallowed, and lastHardFocused and focusSet are
                // still updated below.
                try
                {
                    if (!focusSet)
                    {
                        // A focus event may have disabled the target or removed its tab stop, so
                        // it is checked again and the search repeats from nextIndex.
                        if (!canGetFocus(controlList[current]))
                        {
                            current = getNextFocusableComponent(nextIndex, direction);
                            if (current == -1)
                                return;
                        }
                        realSetFocus(controlList[current]);
                        setCurrent(current);
                    }
                }
                catch (Exception)
                {
                }

            }
            lastHardFocused = currentFocus; // The last HardFocused field is the one considered to continue searching until the sync...
            setFocusSet(false);
        }

        private void setCurrent(int currentFocus)
        {
            this.currentFocus = currentFocus;
        }

        /// <summary>
        /// Returns null when currentFocus is outside the list.
        /// </summary>
        public IFocusableControl getCurrent()
        {
            if (currentFocus >= 0 && currentFocus < controlList.Length)
                return controlList[currentFocus];
            return null;
        }

        //
        // MouseListener Interface 
        //
        public void mouseClicked(IMouseEvent e)
        {
            // Every click on a registered control goes through setFocusMouseClicked with the
            // event's source.
            setFocusMouseClicked(e.getSource());
        }

        public void mousePressed(IMouseEvent e)
        {
        }

        public void mouseEntered(IMouseEvent e)
        {
        }

        public void mouseExited(IMouseEvent e)
        {
        }

        public void mouseReleased(IMouseEvent e)
        {
        }
    }
}
