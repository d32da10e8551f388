/*
 * Shows a list of ObjectBrowserItem entries in an Infragistics grid that can switch between a row
 * layout and a card layout, and lets the user pin rows through an extra check-box column so pinned
 * items stay in the list when it is reloaded. Assigning Objects refills the bound list, appends
 * any pinned items that are not already in it, and rebinds through OnUpdateDataSource. That method
 * also restores the check marks and reselects a row by index. When KeepsMarkedSupported is on,
 * mouse handlers and the application-wide key message filter feed Shift, Ctrl, hover and selection
 * flags into a four-state ConcreteStateManager. Its transition actions repaint the affected pin
 * cells, and DrawElement chooses a pinned or hover-pin icon from the current state, hoveredRow and
 * the stored visible-index range. The nested StateManager, State and Transition types form a small
 * table-driven state machine in which states are identified by their id strings.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;

using Infragistics.Win.UltraWinGrid;
using Jalnora.FrameworkDE.Resources;
using System.Runtime.Serialization;

namespace Jalnora.Core.UI.ToolWindows
{
	internal partial class ObjectSelectorControl : UserControl, Infragistics.Win.IUIElementDrawFilter, IMessageFilter, ObjectSelectorControl.IStateManagerContext
	{
		/// <summary>
		/// Starts as true, which matches the Extended row selection type set in
		/// InitializeComponent; only the MultipleSelection setter changes it.
		/// </summary>
		private bool m_MultipleSelection = true;

		/// <summary>
		/// The one list instance bound as the grid's DataSource. It is cleared and refilled but
		/// never replaced, so after the first bind a DataBind call is enough to show new contents.
		/// </summary>
		private readonly List<ObjectBrowserItem> m_ObjectsItems;
		/// <summary>
		/// Items the user pinned. The Objects setter appends them to the bound list,
		/// OnUpdateDataSource matches them to rows by Object.Key, and UltraGrid1_ClickCell adds and
		/// removes them with List.Contains and Remove.
		/// </summary>
		private List<ObjectBrowserItem> m_MarkedObjects;

		/// <summary>
		/// True only while OnUpdateDataSource rebinds the grid; ultraGrid1_AfterSelectChange checks
		/// it to hold back SelectionChanged.
		/// </summary>
		private bool m_Loading;
		/// <summary>
		/// Key of the unbound check-box column that InitializeGridLayout adds. The mouse handlers,
		/// the range repaint and DrawElement use it to recognise pin cells.
		/// </summary>
		private const string MARKED = "Marked";

		/// <summary>
		/// Null until InitializeCardsLayout runs, which happens from InitializeGridLayout or from
		/// SetCardsLayout once a row layout exists.
		/// </summary>
		private UltraGridLayout m_CardsLayout;
		/// <summary>
		/// Copy of the finished row layout, taken at the end of InitializeGridLayout; SetRowsLayout
		/// copies it back into the grid.
		/// </summary>
		private UltraGridLayout m_RowsLayout;
		/// <summary>
		/// Can become true before any data is bound. In that case InitializeGridLayout builds the
		/// card layout and applies it right after it takes the row snapshot.
		/// </summary>
		private bool m_CardsLayoutEnabled;
		/// <summary>
		/// Captured after InitializeComponent has applied the resources, so ResetNoMatchesText puts
		/// back the label text that came from the resources.
		/// </summary>
		private readonly string m_DefaultNoMatches;

		#region State pattern implemented for the hover > click > check(grid selection) transitions

		#region Concrete State Manager
		/// <summary>
		/// Decides which pin cells show a hover preview. NOT_PIN shows none. CTRL_OR_SELECTED
		/// previews the selected rows. SHIFT_OR_SHIFT_SELECTED previews the range from
		/// lastCtrledRow to hoveredRow. SHIFTCTRL_OR_CTRLSELECTED_OR_ALL previews that range while
		/// Shift is held, together with the selected rows, as DrawElement shows.
		/// </summary>
		internal class ConcreteStateManager : StateManager
		{
			public ConcreteStateManager(IStateManagerContext context) : base(context)
			{ }

			/// <summary>
			/// Called from UltraGrid1_MouseMove and PreFilterMessage. paint says whether the cursor
			/// is over an unmarked pin cell, and isSelected says whether that cell's row is
			/// selected. Most branches call CheckTransition before GoToState, so a pair with no
			/// transition is skipped and GoToState does not throw. Each transition action runs
			/// inside GoToState before CurrentState changes.
			/// </summary>
			public void ChangeValue(bool paint, bool isSelected, bool shiftPressed, bool ctrlPressed)
			{
				// A bare hover is not enough to preview. For example, hovering an unselected row's
				// pin with no modifier key gives paint = true && false = false, so any other state
				// falls back to NOT_PIN and NOT_PIN stays where it is.
				paint = paint && (isSelected || shiftPressed || ctrlPressed);
				// From NOT_PIN the checks run in a fixed order: Ctrl together with Shift or a
				// selected row first, then Shift, then Ctrl alone or a selected row alone.
				if (CurrentState.Id == NOT_PIN)
				{
					if (paint)
					{
						// Examples: Ctrl held over a selected row leads to the combined state;
						// Shift alone leads to SHIFT_OR_SHIFT_SELECTED; a selected row with no
						// keys held leads to CTRL_OR_SELECTED.
						if (ctrlPressed && (shiftPressed || isSelected))
						{
							if (CheckTransition(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL))
								GoToState(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);
							return;
						}
						else if (shiftPressed)
						{
							if (CheckTransition(SHIFT_OR_SHIFT_SELECTED))
								GoToState(SHIFT_OR_SHIFT_SELECTED);
							return;
						}
						else if ((ctrlPressed || isSelected) && CheckTransition(CTRL_OR_SELECTED))
						{ GoToState(CTRL_OR_SELECTED); return; }
					}
				}
				else if (CurrentState.Id == CTRL_OR_SELECTED)
				{
					// Moving off the pin cells, or releasing the keys that made paint true,
					// returns the machine to NOT_PIN.
					if (!paint && CheckTransition(NOT_PIN))
					{ GoToState(NOT_PIN); return; }
					else if (paint)
					{
						// Ctrl on a selected row without Shift, or Shift with Ctrl on an
						// unselected row, moves to the combined state.
						if (((isSelected && ctrlPressed) && !shiftPressed)
							|| (!isSelected && ctrlPressed && shiftPressed))
						{
							if (CheckTransition(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL))
								GoToState(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);
							return;
						}
						else if ((isSelected && !ctrlPressed) && shiftPressed)
						{
							if (CheckTransition(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL))
								GoToState(SHIFT_OR_SHIFT_SELECTED);
							return;
						}
						else
						{
							// Any remaining combination leaves CTRL_OR_SELECTED as it is.
							if ((!isSelected || ctrlPressed || shiftPressed))
							{
								if (!isSelected && ctrlPressed)
									return;
							}
						}
					}
				}
				else if (CurrentState.Id == SHIFT_OR_SHIFT_SELECTED)
				{
					// As in the other non-initial states, a false paint flag returns the machine
					// to NOT_PIN.
					if (!paint && CheckTransition(NOT_PIN))
					{ GoToState(NOT_PIN); return; }
					else if (paint)
					{
						// Pressing Ctrl while Shift is already held moves from the range preview
						// to the combined preview.
						if (shiftPressed && ctrlPressed)
						{
							if (CheckTransition(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL))
								GoToState(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);
							return;
						}
						else if (shiftPressed && !ctrlPressed)
						{
							// Shift alone goes back into the same state through the
							// self-transition. Its action recomputes the range only when the
							// anchor or the hovered row has moved.
							if (CheckTransition(SHIFT_OR_SHIFT_SELECTED))
								GoToState(SHIFT_OR_SHIFT_SELECTED);
						}
						else
						{
							// Without Shift, only a selected row with Ctrl not held drops to
							// CTRL_OR_SELECTED; every other case stays put.
							if (isSelected && !ctrlPressed && CheckTransition(CTRL_OR_SELECTED))
								GoToState(CTRL_OR_SELECTED);
							return;
						}
					}
				}
				else if (CurrentState.Id == SHIFTCTRL_OR_CTRLSELECTED_OR_ALL)
				{
					// The combined state also returns to NOT_PIN when paint is false.
					if (!paint && CheckTransition(NOT_PIN))
					{ GoToState(NOT_PIN); return; }
					else if (paint)
					{
						// Letting go of Ctrl while keeping Shift goes to the range-only preview.
						if (shiftPressed && !ctrlPressed)
						{
							if (CheckTransition(SHIFT_OR_SHIFT_SELECTED))
								GoToState(SHIFT_OR_SHIFT_SELECTED);
						}
						else if (ctrlPressed && (shiftPressed || isSelected))
						{
							// Shift with Ctrl goes through the combined state's self-transition so
							// the range follows the cursor. Ctrl on a selected row without Shift
							// keeps the state unchanged. BuildTable defines that self-transition,
							// so this unchecked GoToState finds it.
							if (shiftPressed)
								GoToState(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);
							return;
						}
						else if (ctrlPressed || isSelected)
						{
							// Ctrl alone, or a selected row alone, drops back to the
							// selection-only preview.
							if (CheckTransition(CTRL_OR_SELECTED))
								GoToState(CTRL_OR_SELECTED);
							return;
						}
					}
				}
				else
					throw new StateConsistencyException();
			}

			/// <summary>
			/// Receives the bool results of AddState and AddTransition in BuildTable; the setter
			/// stores nothing.
			/// </summary>
			private bool Succeed
			{
				set { }
			}

			/// <summary>
			/// Registers the four states, with NOT_PIN as the initial one, so AddState makes it
			/// current. Every link between two different states is added in both directions through
			/// InvertDirection, which copies the action, so both directions run the same repaint.
			/// The two range states also get self-transitions, which ChangeValue uses to follow the
			/// cursor.
			/// </summary>
			protected override void BuildTable()
			{
				// The transition lambdas capture this reference, so the manager must be built with
				// an ObjectSelectorControl as its context.
				ObjectSelectorControl context = Context as ObjectSelectorControl;
				// These locals reuse the names of the outer id constants, so the constants are
				// reached here through the class name.
				State NOT_PIN = new State(ObjectSelectorControl.NOT_PIN, true);
				State CTRL_OR_SELECTED = new State(ObjectSelectorControl.CTRL_OR_SELECTED);
				State SHIFT_OR_SHIFT_SELECTED = new State(ObjectSelectorControl.SHIFT_OR_SHIFT_SELECTED);
				State SHIFTCTRL_OR_CTRLSELECTED_OR_ALL = new State(ObjectSelectorControl.SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);

				Succeed = AddState(NOT_PIN);
				Succeed = AddState(CTRL_OR_SELECTED);
				Succeed = AddState(SHIFT_OR_SHIFT_SELECTED);
				Succeed = AddState(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL);

				// Entering or leaving the selection preview changes only the icons on selected
				// rows, so their pin cells are repainted.
				Transition selectionTransition = new Transition(NOT_PIN, CTRL_OR_SELECTED,
					(x, y) =>
						{
							context.refreshSelection();
						});
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());
				// useLastIndexes is true, so when the cursor has already left and hoveredRow is
				// null, refreshRegisterRange repaints the range it stored last time.
				selectionTransition = new Transition(NOT_PIN, SHIFT_OR_SHIFT_SELECTED,
					(x, y) =>
						{
							context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow, true);
						});
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());

				// Switching between the selection preview and the range preview changes both sets
				// of rows, so both are repainted.
				selectionTransition = new Transition(CTRL_OR_SELECTED, SHIFT_OR_SHIFT_SELECTED,
					(x, y) =>
						{
							if (context.hoveredRow != null)
								context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow);
							context.refreshSelection();
						});
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());
				// Selected rows are previewed on both sides of this link, so only the range is
				// repainted.
				selectionTransition = new Transition(CTRL_OR_SELECTED, SHIFTCTRL_OR_CTRLSELECTED_OR_ALL,
					(x, y) =>
					{ if (context.hoveredRow != null) context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow); });
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());
				// The range is previewed on both sides of this link, so only the selected rows are
				// repainted.
				selectionTransition = new Transition(SHIFT_OR_SHIFT_SELECTED, SHIFTCTRL_OR_CTRLSELECTED_OR_ALL, (x, y) => context.refreshSelection());
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());
				selectionTransition = new Transition(NOT_PIN, SHIFTCTRL_OR_CTRLSELECTED_OR_ALL,
					(x, y) =>
						{
							context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow, true);
							context.refreshSelection();
						});
				Succeed = AddTransition(selectionTransition);
				Succeed = AddTransition(selectionTransition.InvertDirection());
				// Example: the anchor is at visible index 2 and the stored range is 2..5. When the
				// cursor moves to index 7, 7 differs from 5, so the range becomes 2..7 and the
				// affected rows are repainted. If the cursor stays on index 5, nothing is
				// repainted.
				selectionTransition = new Transition(SHIFT_OR_SHIFT_SELECTED, SHIFT_OR_SHIFT_SELECTED,
					(x, y) =>
						{
							if (context.hoveredRow != null)
								if (context.lastCtrledRow.VisibleIndex != context.firstRangeVisibleIndex
									|| context.hoveredRow.VisibleIndex != context.lastRangeVisibleIndex)
								context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow, true);
						});
				Succeed = AddTransition(selectionTransition);
				// The same range tracking as the range-only self-transition, applied to the
				// combined state.
				selectionTransition = new Transition(SHIFTCTRL_OR_CTRLSELECTED_OR_ALL, SHIFTCTRL_OR_CTRLSELECTED_OR_ALL,
					(x, y) =>
						{
							if (context.hoveredRow != null)
								if (context.lastCtrledRow.VisibleIndex != context.firstRangeVisibleIndex
									|| context.hoveredRow.VisibleIndex != context.lastRangeVisibleIndex)
								context.refreshRegisterRange(context.lastCtrledRow, context.hoveredRow, true);
						});
				Succeed = AddTransition(selectionTransition);
			}
		}
		#endregion

		#region State Manager
		/// <summary>
		/// The client of a state manager, handed back to it through Context.
		/// </summary>
		public interface IStateManagerContext
		{
		}

		/// <summary>
		/// Holds the registered states, an index of them by id, and each state's outgoing
		/// transitions. BuildTable must have added an initial state before CheckTransition or
		/// GoToState runs, because both look up the transitions of mCurrent.
		/// </summary>
		public abstract class StateManager
		{
			#region Decorator

			/// <summary>
			/// The client handed in at construction; ConcreteStateManager casts it back to the
			/// control.
			/// </summary>
			private IStateManagerContext mContext;
			/// <summary>
			/// Null until AddState adds an initial state or SetInitialState picks one.
			/// </summary>
			private State mCurrent;

			private bool initialized = false;
			/// <summary>
			/// Subclasses register their states and transitions here. Initialize calls it.
			/// </summary>
			protected abstract void BuildTable();

			#endregion

			#region Exceptions
			/// <summary>
			/// State machine inconsistency exception.
			/// </summary>
			public class StateConsistencyException : Exception
			{
				/// <summary>
				/// Default constructor
				/// </summary>
				public StateConsistencyException()
					: base("BuildTable is inconsistent")
				{ }
				/// <summary>
				/// Generic constructor for the <see cref="StateConsistencyException"/> class.
				/// </summary>
				/// <param name="message"></param>
				public StateConsistencyException(string message)
					: base(message)
				{ }
				/// <summary>
				/// Inner exception constructor
				/// </summary>
				/// <param name="message">Exception message</param>
				/// <param name="innerException">Inner exception</param>
				public StateConsistencyException(string message, Exception innerException)
					: base(message, innerException)
				{ }
				/// <summary>
				/// Serialization exception constructor
				/// </summary>
				/// <param name="info">Serialization information</param>
				/// <param name="context">Streaming context</param>
				public StateConsistencyException(SerializationInfo info, StreamingContext context)
					: base(info, context)
				{ }
			}
			#endregion

			#region Event delegates
			/// <summary>
			/// Delegate responsible for the StateEventHandler.
			/// </summary>
			/// <param name="stateId"></param>
			public delegate void StateEventHandler(object sender, string stateId);
			#endregion

			/// <summary>
			/// Membership is decided by State id, because State overrides Equals and GetHashCode on
			/// the id alone.
			/// </summary>
			private HashSet<State> states = new HashSet<State>();
			/// <summary>
			/// AddState fills this alongside states. Its duplicate check runs first, so
			/// Dictionary.Add never sees a repeated id.
			/// </summary>
			private Dictionary<string, State> statesById = new Dictionary<string, State>();
			/// <summary>
			/// Each registered state gets an empty set when it is added, so a lookup by any
			/// registered state finds a set.
			/// </summary>
			private Dictionary<State, HashSet<Transition>> stateTransitions = new Dictionary<State, HashSet<Transition>>();

			/// <summary>
			/// Flyweight constructor
			/// </summary>
			/// <param name="context">State manager client</param>
			public StateManager(IStateManagerContext context)
			{
				mContext = context;
			}
			/// <summary>
			/// Determines if a state ID belongs to the State Machine.
			/// </summary>
			/// <param name="id">State ID representing the State to be checked.</param>
			/// <returns>True if the state already exists in the state machine.</returns>
			public bool HasState(string id)
			{
				// A new, unregistered State with the same id counts as a match, because equality
				// compares ids only.
				return states.Contains(new State(id));
			}

			/// <summary>
			/// Returns true only when the target is registered and the current state has an
			/// outgoing transition to it; an unknown target gives false.
			/// </summary>
			protected virtual bool CheckTransition(State to)
			{
				if (states.Contains(to))
				{
					return stateTransitions[mCurrent].Select(trans => trans.To).Contains(to);
				}
				return false;
			}

			/// <summary>
			/// Same check as the State overload, but the target is looked up by id. An unknown id
			/// gives false.
			/// </summary>
			protected virtual bool CheckTransition(string id)
			{
				if (statesById.ContainsKey(id))
				{
					return stateTransitions[mCurrent].Select(trans => trans.To).Contains(statesById[id]);
				}
				return false;
			}

			#region Event and event support
			/// <summary>
			/// Change of current state event
			/// </summary>
			public event StateEventHandler CurrentStateChanged;
			/// <summary>
			/// Change of current state overridable method.
			/// </summary>
			protected virtual void OnCurrentStateChanged()
			{
				// The handler receives the id of the state just entered.
				if (CurrentStateChanged != null)
				{
					CurrentStateChanged(this, mCurrent.Id);
				}
			}
			#endregion

			/// <summary>
			/// Instantiates a change of current state.
			/// Triggers the <see cref="CurrentStateChanged"/> event.
			/// </summary>
			/// <param name="to">New state to be instantiated.</param>
			/// <exception cref="ArgumentException">There is no transtion pointing to the new state from the current state.</exception>
			protected virtual void GoToState(State to)
			{
				// Runs the transition's action first, then sets mCurrent, then raises
				// CurrentStateChanged. An action therefore still sees the old CurrentState. If no
				// transition exists, it throws an ArgumentException that lists the current state's
				// outgoing transitions.
				if (states.Contains(to))
				{
					if (stateTransitions[mCurrent].Select(trans => trans.To).Contains(to))
					{
						// The Contains check above guarantees that First finds a transition here.
						Transition transition = stateTransitions[mCurrent].First(elem => elem.To == to);
						if (transition != null)
						{
							if (transition.Action != null)
								transition.Action(this, null);
							mCurrent = transition.To;
							OnCurrentStateChanged();
						}
						return;
					}
				}
				// The StringBuilder capacity is only a size estimate of about twenty characters
				// per state.
				StringBuilder sb = new StringBuilder(states.Count * 20);
				foreach (Transition transit in stateTransitions[mCurrent])
				{
					sb.Append(transit.ToString() + "\n");
				}
				throw new ArgumentException(string.Format("Missing transition from state \"{0}\" to state id \"{1}\"\n{2}", mCurrent.ToString(), to.ToString(), sb), "to");
			}

			/// <summary>
			/// Changes the current state to the one which ID is passed as a parameter.
			/// Triggers the <see cref="CurrentStateChanged"/> event.
			/// if no State is found, <seealso cref="GoToState(State)"/> does not trigger any event nor changes the current state.
			/// </summary>
			/// <param name="id">New state ID related to the new state to be instantiated.</param>
			/// <exception cref="ArgumentException">There is no transtion pointing to the new state from the current state.</exception>
			protected virtual void GoToState(string id)
			{
				// An unknown id is ignored without any event. A known id with no transition from
				// the current state still throws through the State overload.
				if (statesById.ContainsKey(id))
					GoToState(statesById[id]);
			}

			/// <summary>
			/// Initializes state machine.
			/// A correctly initialised State Machine is mandatory to instantiate a State Manager.
			/// </summary>
			public void Initialize()
			{
				// BuildTable decides the current state through the initial flags it gives to
				// AddState.
				BuildTable();
				if (mCurrent == null)
				{
					string msg = "";
					foreach (State state in states)
					{
						msg += String.Format(" {0}", state);
					}
				}
				initialized = true;
			}
			/// <summary>
			/// State Manager client.
			/// </summary>
			public IStateManagerContext Context
			{
				get { return mContext; }
			}
			/// <summary>
			/// Current State
			/// </summary>
			public State CurrentState
			{
				get { return mCurrent; }
				// A null value is ignored, so this setter cannot clear the current state.
				protected set { if (value != null) mCurrent = value; }
			}

			/// <summary>
			/// Adds a new state to the Machine.
			/// </summary>
			/// <param name="t">State to be added.</param>
			/// <returns>True if the state was added succesfully.</returns>
			protected bool AddState(State t)
			{
				// A duplicate id returns false and leaves both collections untouched. Only the
				// first initial state added becomes current; later initial states do not replace
				// it.
				if (states.Contains(t))
				{
					return false;
				}
				states.Add(t);
				statesById.Add(t.Id, t);
				if (t.IsInitial && CurrentState == null)
				{
					CurrentState = t;
				}
				stateTransitions.Add(t, new HashSet<Transition>());
				return true;
			}

			/// <summary>
			/// Sets the initial state based on its ID.
			/// </summary>
			/// <param name="id">ID to mark as the new initial state ID.</param>
			protected void SetInitialState(string id)
			{
				// Switches only to a state that was created with initial set to true. Any other
				// id, known or not, leaves the current state as it is.
				if (statesById.ContainsKey(id))
				{
					State newInitial = statesById[id];
					if (newInitial.IsInitial)
					{
						mCurrent = newInitial;
					}
				}
			}

			/// <summary>
			/// Adds a transition from a state to other state.
			/// </summary>
			/// <param name="from">State from where the transition begins.</param>
			/// <param name="to">State where the new current state will be set.</param>
			/// <param name="action">Action to be performed when such a transition occurs.</param>
			/// <returns>True if the transition was successfully added.</returns>
			protected bool AddTransition(State from, State to, TransitionAction action)
			{
				return AddTransition(new Transition(from, to, action));
			}
			/// <summary>
			/// Adds a transition from a state to other state.
			/// </summary>
			/// <param name="from">State id for the state from where the transition begins.</param>
			/// <param name="to">State id for the state where the new current state will be set.</param>
			/// <param name="action">Action to be performed when such a transition occurs.</param>
			/// <returns>True if the transition was successfully added.</returns>
			protected bool AddTransition(string from, string to, TransitionAction action)
			{
				// Returns false without adding anything when either id is not registered.
				State tFrom, tTo;
				return
					statesById.TryGetValue(from, out tFrom) &&
					statesById.TryGetValue(to, out tTo) &&
					AddTransition(tFrom, tTo, action);
			}
			/// <summary>
			/// Adds a <see cref="Transition"/>.
			/// </summary>
			/// <param name="transition"><see cref="Transition"/> to be added to the state machine.</param>
			/// <returns>True if the transition was added, false otherwise.</returns>
			protected bool AddTransition(Transition transition)
			{
				// Both ends must be registered. Because Transition equality ignores the action, a
				// second transition with the same From and To is rejected and the first action is
				// kept.
				if (states.Contains(transition.From) && states.Contains(transition.To))
				{
					if (!stateTransitions[transition.From].Contains(transition))
					{
						stateTransitions[transition.From].Add(transition);
						return true;
					}
				}
				return false;
			}
		}
		#endregion

		#region Classes, delegates and interfaces supporting the state pattern
		/// <summary>
		/// Lets the Objects setter marshal OnUpdateDataSource through UIServices.Environment.Invoke
		/// when the caller is on another thread.
		/// </summary>
		private delegate void UpdateDataSourceHandler(List<ObjectBrowserItem> items);

		/// <summary>
		/// Represents a state in the StateManager.
		/// </summary>
		public class State
		{
			/// <summary>
			/// Defines the state's identity for Equals and GetHashCode. A null id makes GetHashCode
			/// throw, so such a state cannot be put into the manager's sets.
			/// </summary>
			private readonly string id;
			private bool isInitial;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="id">Unique name for each State instance within a single StateMachine.</param>
			/// <param name="initial">True if the sate is the initial state of the state machine.</param>
			public State(string id, bool initial = false)
			{
				this.id = id;
				this.isInitial = initial;
			}

			/// <summary>
			/// State unique identifier within a StateMachine.
			/// </summary>
			public string Id
			{
				get { return id; }
			}

			/// <summary>
			/// True if the state is the initial state of the StateMachine.
			/// </summary>
			public bool IsInitial
			{
				get { return isInitial; }
			}

			/// <summary>
			/// Equals method override
			/// </summary>
			/// <param name="obj">Object to compare to</param>
			/// <returns>True if the object is equal to this</returns>
			public override bool Equals(object obj)
			{
				// Two State instances are equal when their ids match. Any other object type falls
				// back to reference equality.
				if (obj == null)
					return false;
				if (obj is State)
					return ((State)obj).id == id;
				return base.Equals(obj);
			}

			/// <summary>
			/// Hash code override
			/// </summary>
			/// <returns>Has code for this object</returns>
			public override int GetHashCode()
			{
				// Hashes the id only, which keeps it consistent with Equals.
				return id.GetHashCode();
			}

			/// <summary>
			/// To string method override
			/// </summary>
			/// <returns>String represetnation for this object</returns>
			public override string ToString()
			{
				// GoToState uses this text in its error message.
				return id;
			}
		}
		/// <summary>
		/// Delegate responsible for transition actions in the State Machine.
		/// </summary>
		/// <param name="sender">Delegate message sender.</param>
		/// <param name="eventArgs">Related transition action extra parameters wrapped in a StateEventArgs.</param>
		public delegate void TransitionAction(object sender, StateEventArgs eventArgs);
		/// <summary>
		/// Clearly unused StateEventArgs - No field has been added.
		/// </summary>
		public abstract class StateEventArgs : EventArgs
		{
			/// <summary>
			/// Protected constructor
			/// </summary>
			protected StateEventArgs() { }
		}
		/// <summary>
		/// Represents a transition between two <see cref="State"/>s in a State Manager
		/// </summary>
		public class Transition
		{
			/// <summary>
			/// from and to change only through InvertDirection(false).
			/// </summary>
			private State from;
			private State to;
			private TransitionAction action;
			/// <summary>
			///  Constructor
			/// </summary>
			/// <param name="from"><see cref="State"/> from where the transition is starting.</param>
			/// <param name="to">Destination <see cref="State"/>.</param>
			public Transition(State from, State to) : this(from, to, null) { }
			/// <summary>
			/// Inverts directions. Changing its target and destination.
			/// </summary>
			/// <param name="copy"></param>
			/// <returns></returns>
			public Transition InvertDirection(bool copy = true)
			{
				// By default returns a new transition with the ends swapped and the same action;
				// BuildTable uses this for reverse links. With copy false the ends are swapped in
				// place, which changes the hash, so that must not be done to a transition that is
				// already stored in a HashSet.
				if (copy)
				{
					return new Transition(to, from, action);
				}
				else
				{
					State temp = from;
					from = to;
					to = temp;
					return this;
				}
			}

			/// <summary>
			/// Class constructor
			/// </summary>
			/// <param name="from"><see cref="State"/> from where the transition is starting.</param>
			/// <param name="to">Destination <see cref="State"/></param>
			/// <param name="action">Action to be performed by the transition.</param>
			public Transition(State from, State to, TransitionAction action)
			{
				// Rejecting null ends guarantees that GetHashCode and Equals always have both
				// states to work with.
				if (from == null || to == null)
					throw new NullReferenceException();
				this.from = from;
				this.to = to;
				this.action = action;
			}
			/// <summary>
			/// The <see cref="State"/> from where the transition is starting.
			/// </summary>
			public State From
			{
				get { return from; }
			}

			/// <summary>
			/// The <see cref="State"/> where the execution stops.
			/// </summary>
			public State To
			{
				get { return to; }
			}

			/// <summary>
			///  Action to be performed by the transition.
			/// </summary>
			public TransitionAction Action
			{
				get { return action; }
			}

			/// <summary>
			/// Override of the Equals method inherited from System.Object.
			/// </summary>
			/// <param name="obj">Object to compare.</param>
			/// <returns>True if the objects are equals.</returns>
			public override bool Equals(object obj)
			{
				if (obj == null)
					return false;
				if (obj is Transition)
				{
					// Equality looks only at the two ends; the action is not compared.
					return (((Transition)obj).from == this.from && ((Transition)obj).to == this.to);
				}
				return base.Equals(obj);
			}

			/// <summary>
			/// Override of the GetHasCode method inherited from System.Object.
			/// </summary>
			/// <returns>Hash code.</returns>
			public override int GetHashCode()
			{
				// Uses different weights for the two ends so that opposite directions usually hash
				// differently. With hashes h1 and h2, A to B gives 31h1+29h2 and B to A gives
				// 31h2+29h1, which are equal only when h1 equals h2. Overflow wraps in the default
				// unchecked context.
				return (31 * from.GetHashCode()) + (29 * to.GetHashCode());
			}

			/// <summary>
			/// Override of the ToString method inherited from System.Object.
			/// </summary>
			/// <returns>String representation for the instance.</returns>
			public override string ToString()
			{
				// Produces text such as "not_pin ==>> control_or_selected" for GoToState's error
				// list.
				return string.Concat(this.from != null ? this.from.ToString() : null, " ==>> ", this.to != null ? this.to.ToString() : null);
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Window message that StopPainting sends with 0 and ContinuePainting sends with 1.
		/// </summary>
		private const int WM_SETREDRAW = 0x000B;

		/// <summary>
		/// Anchor row for Shift ranges. It is set by clicks made without Shift, by single-row
		/// selection changes, and by OnUpdateDataSource.
		/// </summary>
		private UltraGridRow lastCtrledRow;
		/// <summary>
		/// The row whose unmarked pin cell is under the cursor, or null. DrawElement always gives
		/// this cell the hover icon.
		/// </summary>
		private UltraGridRow hoveredRow;
		/// <summary>
		/// The lower-index end of the last range computed. It is used to repaint that range once
		/// the hovered row is gone.
		/// </summary>
		private UltraGridRow cachedFirstRow;
		/// <summary>
		/// While true, the next DoubleClickedRow event is suppressed; each double click resets it.
		/// </summary>
		private bool doubleClickedCancelled2;
		/// <summary>
		/// While true, the next BeforeSelectChange is cancelled; that handler then resets it.
		/// </summary>
		private bool doubleClickedCancelled;
		/// <summary>
		/// Set by the mouse handler when a pin cell is clicked while the control has focus. The
		/// next BeforeSelectChange reads it and clears it.
		/// </summary>
		private bool checkboxAreaClicked;

		/// <summary>
		/// Index 0 records whether the cursor was last over an unmarked pin cell, and index 1
		/// whether that row was selected. PreFilterMessage passes them back to ChangeValue when
		/// only a modifier key changes.
		/// </summary>
		private bool[] cachedVars = new bool[] { false, false };

		/// <summary>
		/// The current preview range as inclusive visible indexes, with first never greater than
		/// last; -1 means no range yet. OnUpdateDataSource resets both.
		/// </summary>
		private int firstRangeVisibleIndex = -1;
		private int lastRangeVisibleIndex = -1;
		/// <summary>
		/// The range before the last recomputation. refreshRegisterRange widens its repaint walk to
		/// cover it, so rows that leave the range lose their hover icon.
		/// </summary>
		private int previousFirstRangeVisibleIndex = -1;
		private int previousLastRangeVisibleIndex = -1;

		/// <summary>
		/// WM_KEYDOWN and WM_KEYUP, which PreFilterMessage watches for the Shift and Ctrl keys.
		/// </summary>
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP = 0x0101;

		/// <summary>
		/// Only the distinctness of these ids matters, since State equality compares the strings.
		/// </summary>
		private const string NOT_PIN = "not_pin";
		private const string CTRL_OR_SELECTED = "control_or_selected";
		private const string SHIFT_OR_SHIFT_SELECTED = "shift_or_shift+selected";
		private const string SHIFTCTRL_OR_CTRLSELECTED_OR_ALL = "shift+ctrl_or_ctrl+selected_or_all";

		/// <summary>
		/// Created by LoadStates only when InitializeGridLayout adds the pin column; otherwise it
		/// stays null, and PreFilterMessage checks for that.
		/// </summary>
		private ConcreteStateManager manager;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Raised with the grid's DoubleClickRowEventArgs unless doubleClickedCancelled2 is set.
		/// </summary>
		public event EventHandler DoubleClickedRow;
		/// <summary>
		/// Raised with the grid's AfterSelectChangeEventArgs, except while m_Loading is true.
		/// </summary>
		public event EventHandler SelectionChanged;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid ultraGrid1;
		private PictureBox pictureBox1;
		private Label label1;
		/// <summary>
		/// Token returned with the loader bitmap and handed back to GdiHelper.freeLoaderBitmap when
		/// the control is disposed; it stays -1 until Load.
		/// </summary>
		private int resId = -1;
		
		/// <summary>
		/// Registers the control as an application-wide message filter, which Dispose removes, and
		/// as the grid's draw filter, so GetPhasesToFilter and DrawElement are consulted while the
		/// grid paints.
		/// </summary>
		public ObjectSelectorControl()
		{
			InitializeComponent();

			Application.AddMessageFilter(this);

			this.ultraGrid1.DrawFilter = this;

			this.m_ObjectsItems = new List<ObjectBrowserItem>();
			this.m_MarkedObjects = new List<ObjectBrowserItem>();

			this.pictureBox1.Visible = false;
			this.label1.Visible = false;

			this.m_DefaultNoMatches = this.label1.Text;
		}

		/// <summary>
		/// Runs on the first DataSource assignment, because the named columns come from the bound
		/// ObjectBrowserItem properties. The pin column, the state manager and the extra mouse
		/// handlers are set up only if KeepsMarkedSupported is already true at that point.
		/// </summary>
		private void InitializeGridLayout()
		{
			this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

			UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
			// Sorts by Name ascending only when no sort has been set yet.
			if (band.SortedColumns.Count == 0)
			{
				band.SortedColumns.Add("Name", false);
			}
			// The Exists check prevents a second pin column and a second set of handler
			// subscriptions.
			if (KeepsMarkedSupported && !band.Columns.Exists(MARKED))
			{
				// The manager is created before the mouse handlers are attached, so it exists by
				// the time the first mouse event reaches ChangeValue.
				LoadStates();
				UltraGridColumn markedCol = band.Columns.Add(MARKED, "");
				markedCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				// Rounds the scaled width and forces it to be even. For example, if ScaleWidthF
				// returns 33.0, then (int)(33+2+0.5) = 35, which is odd, so the width becomes 34.
				int width = (int)(ScreenDPI.ScaleWidthF(22f) + 2 + .5f);
				width = (width % 2 == 0) ? width : width - 1;
				// MinWidth is cleared first so the new MaxWidth is never below an earlier
				// MinWidth. Setting MinWidth equal to MaxWidth then fixes the column at exactly
				// that width.
				markedCol.MinWidth = 0;
				markedCol.MaxWidth = width;
				markedCol.MinWidth = width;
				Infragistics.Win.AppearanceBase markAppearance =
					markedCol.Header.Appearance;
				markAppearance.ImageBackgroundStyle =
					Infragistics.Win.ImageBackgroundStyle.Stretched;
				markAppearance.Image = GdiHelper.ToBitmap(Images.PanePinned);
				markedCol.Header.Appearance = markAppearance;
				// Disabled cells never go into edit mode. UltraGrid1_ClickCell does the toggling,
				// and DrawElement paints the cell itself.
				markedCol.CellActivation = Activation.Disabled;
				markedCol.CellClickAction = CellClickAction.RowSelect;
				markedCol.DataType = typeof(bool);
				markedCol.AutoSizeMode = ColumnAutoSizeMode.None;
				markedCol.LockedWidth = true;
				markedCol.Header.VisiblePosition = 0;
				this.ultraGrid1.ClickCell += UltraGrid1_ClickCell;

				// MouseDown and MouseClick share one handler, so the anchor is updated before the
				// selection changes and again on release. MouseHover and MouseLeave also lead to
				// MouseMove, so the preview is recalculated when the pointer rests or leaves.
				this.ultraGrid1.MouseDown += UltraGrid1_MouseClick;
				this.ultraGrid1.MouseClick += UltraGrid1_MouseClick;
				this.ultraGrid1.MouseHover += UltraGrid1_MouseMove;
				this.ultraGrid1.MouseMove += UltraGrid1_MouseMove;
				this.ultraGrid1.MouseLeave += MouseLeaveWrapper;
				this.ultraGrid1.BeforeSelectChange += UltraGrid1_BeforeSelectChange;
			}
			// Shifts every visible position by one when the pin column sits at position 0. For
			// example, Image goes to 1 and ImportDate to 8; without the pin column they are at 0
			// and 7.
			int fix = KeepsMarkedSupported ? 1 : 0;
			band.Columns["Image"].Header.VisiblePosition = fix;
			band.Columns["Name"].Header.VisiblePosition = 1 + fix;
			band.Columns["Type"].Header.VisiblePosition = 2 + fix;
			band.Columns["Module"].Header.VisiblePosition = 3 + fix;
			band.Columns["Description"].Header.VisiblePosition = 4 + fix;
			band.Columns["ModifiedDate"].Header.VisiblePosition = 5 + fix;
			band.Columns["ModifiedUser"].Header.VisiblePosition = 6 + fix;
			band.Columns["ImportDate"].Header.VisiblePosition = 7 + fix;

			// The Image column uses the same even, locked width as the pin column.
			int size = (int)(ScreenDPI.ScaleWidthF(22f) + 2 + .5f);
			size = (size % 2 == 0) ? size : size - 1;
			band.Columns["Image"].MinWidth = 0;
			band.Columns["Image"].MaxWidth = size;
			band.Columns["Image"].MinWidth = size;
			band.Columns["Image"].LockedWidth = true;
			band.Columns["Image"].AutoSizeMode = ColumnAutoSizeMode.None;

			band.Columns["ModifiedDate"].Format = DateHelper.DateToStringPattern();
			band.Columns["ModifiedDate"].GroupByMode = GroupByMode.Date;
			band.Columns["SpecifiedDate"].Format = DateHelper.DateToStringPattern();
			band.Columns["SpecifiedDate"].GroupByMode = GroupByMode.Date;
			band.Columns["ImportDate"].Format = DateHelper.DateToStringPattern();
			band.Columns["ImportDate"].GroupByMode = GroupByMode.Date;

			// These three columns are for the card view only; InitializeCardsLayout unhides them.
			band.Columns["Thumbnail"].Hidden = true;
			band.Columns["ModuleAndName"].Hidden = true;
			band.Columns["DateAndDescription"].Hidden = true;

			// Gives each resizable visible column a minimum of three image widths, capped at its
			// MaxWidth. For example, with size 34 the minimum is 102; a column with MaxWidth 80
			// gets 80, and a column with MaxWidth 0 gets 102.
			int minimum = size * 3;
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.Hidden && column.AutoSizeMode != ColumnAutoSizeMode.None)
				{
					column.MinWidth = (column.MaxWidth == 0)
										  ? minimum
										  : Math.Min(minimum, column.MaxWidth);
				}
			}

			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

			// The snapshot is taken after every row setting is in place, so SetRowsLayout restores
			// all of them. The card layout is derived from the same state.
			this.m_RowsLayout = new UltraGridLayout();
			this.m_RowsLayout.CopyFrom(this.ultraGrid1.DisplayLayout);
			if (this.m_CardsLayoutEnabled)
			{
				InitializeCardsLayout();
				this.ultraGrid1.DisplayLayout.CopyFrom(this.m_CardsLayout);
			}
		}

		/// <summary>
		/// Copies whatever layout the grid currently shows, so it must run while the row layout is
		/// displayed. It hides every column, unhides the three card columns and turns on compact
		/// card view.
		/// </summary>
		private void InitializeCardsLayout()
		{
			this.m_CardsLayout = new UltraGridLayout();
			this.m_CardsLayout.CopyFrom(this.ultraGrid1.DisplayLayout);

			foreach (UltraGridColumn column in m_CardsLayout.Bands[0].Columns)
			{
				column.Hidden = true;
				column.RowLayoutColumnInfo.OriginY = -1;
				column.RowLayoutColumnInfo.OriginX = 0;
			}

			m_CardsLayout.Bands[0].Columns["Thumbnail"].ResetHidden();
			m_CardsLayout.Bands[0].Columns["ModuleAndName"].ResetHidden();
			m_CardsLayout.Bands[0].Columns["DateAndDescription"].ResetHidden();

			this.m_CardsLayout.Bands[0].CardView = true;
			this.m_CardsLayout.Bands[0].RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
			this.m_CardsLayout.Bands[0].CardSettings.AutoFit = true;
			this.m_CardsLayout.Bands[0].CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Compact;
			this.m_CardsLayout.Bands[0].CardSettings.ShowCaption = false;

			this.m_CardsLayout.Bands[0].Override.CardCaptionAppearance.BackColor = System.Drawing.SystemColors.Control;
			this.m_CardsLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.None;

			// The thumbnail cell is 100 by 120 and spans two layout columns, with no label.
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 120);
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].RowLayoutColumnInfo.SpanY = 1;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].RowLayoutColumnInfo.SpanX = 2;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].Header.VisiblePosition = 0;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].CellAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.m_CardsLayout.Bands[0].Columns["Thumbnail"].CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

			this.m_CardsLayout.Bands[0].Columns["ModuleAndName"].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			this.m_CardsLayout.Bands[0].Columns["ModuleAndName"].CellAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.m_CardsLayout.Bands[0].Columns["ModuleAndName"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextBox;

			this.m_CardsLayout.Bands[0].Columns["DateAndDescription"].RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			this.m_CardsLayout.Bands[0].Columns["DateAndDescription"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.m_CardsLayout.Bands[0].Columns["DateAndDescription"].CellAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;

			// Keeps the card view to a single scroll region in each direction.
			this.m_CardsLayout.MaxColScrollRegions = 1;
			this.m_CardsLayout.MaxRowScrollRegions = 1;
		}

		#region Methods

		/// <summary>
		/// FinishEmpty shows this label text.
		/// </summary>
		public void SetNoMatchesText(string text)
		{
			this.label1.Text = text;
		}

		public void ResetNoMatchesText()
		{
			this.label1.Text = m_DefaultNoMatches;
		}

		/// <summary>
		/// A new manager starts in NOT_PIN once Initialize has built its table.
		/// </summary>
		private void LoadStates()
		{
			this.manager = new ConcreteStateManager(this);
			this.manager.Initialize();
		}

		public bool GridContainsFocus()
		{
			return this.ultraGrid1.ContainsFocus;
		}

		/// <summary>
		/// Clears the anchor and the range, then suspends grid updates and window redraw while it
		/// rebinds. The first bind sets DataSource and builds the layout; later binds call DataBind
		/// on the same list instance. It then restores the check marks by key, reselects a row and
		/// resumes painting.
		/// </summary>
		private void OnUpdateDataSource(List<ObjectBrowserItem> items)
		{
			m_Loading = true;
			lastCtrledRow = null;
			lastRangeVisibleIndex = firstRangeVisibleIndex = -1;
			ultraGrid1.BeginUpdate();
			StopPainting();
			int rowToSelect = 0;
			// The row is reselected by index, not by identity. For example, if index 5 was
			// selected and the new list has 3 rows, row 0 is selected instead.
			if (this.ultraGrid1.Selected.Rows.Count > 0)
			{
				rowToSelect = this.ultraGrid1.Selected.Rows[0].Index;
			}
			if (this.ultraGrid1.DataSource == null)
			{
				this.ultraGrid1.DataSource = items;
				InitializeGridLayout();
			}
			else
			{
				this.ultraGrid1.DataBind();
			}
			if (ultraGrid1.Rows.Count != 0)
				lastCtrledRow = ultraGrid1.Rows[0];
			// Cleared before the reselection below, so SelectionChanged is no longer held back for
			// it.
			m_Loading = false;
			if (KeepsMarkedSupported)
			{
				// Keys in m_MarkedObjects must be unique, or ToDictionary throws.
				Dictionary<EntityKey, ObjectBrowserItem> lookUp =
				  m_MarkedObjects.ToDictionary(x => x.Object.Key);
				foreach (UltraGridRow row in ultraGrid1.Rows)
				{
					ObjectBrowserItem item = (ObjectBrowserItem)row.ListObject;

					if (lookUp.ContainsKey(item.Object.Key))
					{
						// The pin column is unbound, so its check value has to be set again after
						// every rebind.
						row.Cells[MARKED].Value = true;
					}
				}
			}
			if (this.ultraGrid1.Rows.Count > 0)
			{
				if (this.ultraGrid1.Rows.Count <= rowToSelect)
				{
					rowToSelect = 0;
				}
				this.ultraGrid1.Rows[rowToSelect].Selected = true;
				this.ultraGrid1.Rows[rowToSelect].Activated = true;
				lastCtrledRow = this.ultraGrid1.Rows[rowToSelect];
			}
			this.ultraGrid1.UseWaitCursor = false;
			this.ultraGrid1.EndUpdate();
			ContinuePainting();
		}

		private void StopPainting()
		{
			// Turns off redrawing of the control's window while the grid is rebuilt.
			Jalnora.Common.Helpers.Interop.NativeMethods.SendMessage(this.Handle, WM_SETREDRAW, 0, (int)IntPtr.Zero);
		}

		private void ContinuePainting()
		{
			// Turns redraw back on, invalidates the control and its children, and forces an
			// immediate paint.
			Jalnora.Common.Helpers.Interop.NativeMethods.SendMessage(this.Handle, WM_SETREDRAW, 1, (int)IntPtr.Zero);
			this.Invalidate(true);
			this.Update();
		}
		#endregion

		#region Properties

		public bool MultipleSelection
		{
			get { return this.m_MultipleSelection; }
			set
			{
				// The grid settings change only when the value actually flips; setting the same
				// value again does nothing.
				if (value == false && this.m_MultipleSelection == true)
				{
					this.RestrictSelectionToSingleRow(true);
				}
				if (value == true && this.m_MultipleSelection == false)
				{
					this.RestrictSelectionToSingleRow(false);
				}
				this.m_MultipleSelection = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(null)]
		public List<ObjectBrowserItem> Objects
		{
			// Returns a copy, so changing the returned list does not affect the grid.
			get { return m_ObjectsItems.ToList(); }
			set
			{
				// Ignored in the designer, where no data is bound.
				if (this.DesignMode == true)
				{
					return;
				}
				// The bound list is cleared and refilled in place, so DataSource keeps referring
				// to the same instance.
				this.m_ObjectsItems.Clear();
				if (value != null)
					this.m_ObjectsItems.AddRange(value);

				// Pinned items whose key already appears in the new list are dropped from the
				// lookup, and the rest are appended. For example, objects A and B with pinned
				// items B and C produce A, B and C.
				Dictionary<EntityKey, ObjectBrowserItem> marked = m_MarkedObjects.ToDictionary(x => x.Object.Key);
				foreach (ObjectBrowserItem objectBrowserItem in m_ObjectsItems)
				{
					marked.Remove(objectBrowserItem.Object.Key);
				}

				this.m_ObjectsItems.AddRange(marked.Values);

				// Rebinding must happen on the UI thread, so a caller on another thread is
				// marshalled through Invoke.
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke(new UpdateDataSourceHandler(OnUpdateDataSource), new object[] { this.m_ObjectsItems });
					return;
				}
				this.OnUpdateDataSource(this.m_ObjectsItems);
			}
		}


		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(null)]
		public List<ObjectBrowserItem> MarkedObjects
		{
			// Returns the live list, not a copy.
			get { return m_MarkedObjects; }
			private set
			{
				if (this.DesignMode == true)
				{
					return;
				}
				// A null value is replaced by an empty list, so m_MarkedObjects is never null.
				if (value == null)
					this.m_MarkedObjects = new List<ObjectBrowserItem>();
				else
					this.m_MarkedObjects = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public Jalnora.FrameworkDE.Controls.GxUltraGrid DataGrid
		{
			get { return this.ultraGrid1; }
		}

		/// <summary>
		/// Must be true before the first data bind. Only then does InitializeGridLayout add the pin
		/// column and the state machine.
		/// </summary>
		public bool KeepsMarkedSupported
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Rows whose ListObject is not an ObjectBrowserItem are skipped.
		/// </summary>
		public List<KBObject> GetSelection()
		{
			List<KBObject> selection = new List<KBObject>();

			foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
			{
				IKBObject obj = this.GetObject(row);
				if (obj != null)
				{
					selection.Add(obj.Object);
				}
			}
			return selection;
		}

		/// <summary>
		/// Does nothing for a null list. Rows are matched by object Key, and the first match in
		/// grid order becomes the active row. Any exception ends the loop and is discarded, which
		/// can leave only part of the selection made.
		/// </summary>
		public void SetSelection(List<KBObject> objs)
		{
			if (objs == null) return;
			try
			{
				bool first = false;
				this.ultraGrid1.Selected.Rows.Clear();
				var keys = objs.ConvertAll<EntityKey>(obj => obj.Key);
				foreach (UltraGridRow row in this.ultraGrid1.Rows)
				{
					if (keys.Contains(GetObject(row).Key))
					{
						if (!first)
						{
							this.ultraGrid1.ActiveRow = row;
							first = true;
						}
						this.ultraGrid1.Selected.Rows.Add(row);
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Returns null both for a null row and for a row whose ListObject is not an
		/// ObjectBrowserItem.
		/// </summary>
		private IKBObject GetObject(UltraGridRow row)
		{
			if (row == null)
				return null;
			ObjectBrowserItem item = row.ListObject as ObjectBrowserItem;
			if (item != null)
				return item.Object;
			else
				return null;
		}

		/// <summary>
		/// Seleccionar todos (usar solo con grillas en forma de CARDS).
		/// </summary>
		public void SelectAll()
		{
			this.ultraGrid1.Selected.Rows.AddRange((UltraGridRow[])ultraGrid1.Rows.All);
		}

		#region Layout manipulation

		public void SetRowsLayout()
		{
			// Only switches when a row snapshot exists and cards are currently showing; it also
			// detaches the card scrolling wheel handler.
			if (this.m_RowsLayout != null && m_CardsLayoutEnabled)
			{
				ultraGrid1.MouseWheel -= ultraGrid1_MouseWheel;
				m_CardsLayoutEnabled = false;
				ultraGrid1.DisplayLayout.CopyFrom(this.m_RowsLayout);
			}
		}

		public void SetCardsLayout()
		{
			// Before any data is bound, only the flag and the wheel handler are set.
			// InitializeGridLayout then applies the card layout when the first data arrives.
			if (!m_CardsLayoutEnabled)
			{
				ultraGrid1.MouseWheel += ultraGrid1_MouseWheel;
				if (this.m_CardsLayout == null && this.m_RowsLayout != null)
				{
					InitializeCardsLayout();
				}
				if (this.m_CardsLayout != null)
				{
					this.ultraGrid1.DisplayLayout.CopyFrom(this.m_CardsLayout);
				}
				m_CardsLayoutEnabled = true;
			}
		}

		/// <summary>
		/// A negative wheel delta scrolls forward to the next card that is out of view; a positive
		/// delta scrolls back by one card.
		/// </summary>
		void ultraGrid1_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta < 0)
			{
				ultraGrid1.Rows.ScrollCardIntoView(GetNextHiddenRow(ultraGrid1));
			}
			else if (e.Delta > 0)
			{
				ultraGrid1.Rows.ScrollCardIntoView(GetPreviousHiddenRow(ultraGrid1));
			}
		}

		/// <summary>
		/// Finds the first row after the first visible card that is not itself visible. If there is
		/// none, it returns the last row.
		/// </summary>
		private UltraGridRow GetNextHiddenRow(UltraGrid grid)
		{
			UltraGridRow pivotRow = ultraGrid1.Rows.FirstVisibleCardRow;
			foreach (var row in grid.Rows)
			{
				if (!grid.Rows.IsCardVisible(row) && row.Index > pivotRow.Index)
				{
					return row;
				}
			}
			return grid.Rows[grid.Rows.Count - 1];
		}

		private UltraGridRow GetPreviousHiddenRow(UltraGrid grid)
		{
			// At the top it returns the first row itself, so scrolling up stops there.
			if (grid.Rows.FirstVisibleCardRow.Index == 0)
			{
				return grid.Rows.FirstVisibleCardRow;
			}
			return grid.Rows[grid.Rows.FirstVisibleCardRow.Index - 1];
		}
		#endregion

		#region Loading states

		public void StartLoading()
		{
			// Pinned items are still appended by the Objects setter, so they stay listed while
			// loading.
			this.Objects = new List<ObjectBrowserItem>();
			// An InvalidOperationException from showing the picture box is passed to
			// ExceptionManager instead of stopping the method.
			try { this.pictureBox1.Visible = true; }
			catch (InvalidOperationException exi) { ExceptionManager.HandleException(exi); }
			this.label1.Visible = false;
		}

		public void FinishEmpty()
		{
			this.pictureBox1.Visible = false;
			this.label1.Visible = true;
		}

		public void FinishWithData()
		{
			this.pictureBox1.Visible = false;
			this.label1.Visible = false;
		}

		#endregion

		#region Event Handlers

		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// A set doubleClickedCancelled2 swallows exactly one double click, because it is reset
			// on every call.
			if (this.DoubleClickedRow != null && doubleClickedCancelled2 == false)
			{
				this.DoubleClickedRow(this, e);
			}
			doubleClickedCancelled2 = false;
		}

		private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// Selection changes caused by rebinding are not reported.
			if (!this.m_Loading && SelectionChanged != null)
				this.SelectionChanged(this, e);
		}

		#endregion

		private void RestrictSelectionToSingleRow(bool restrict)
		{
			if (restrict)
			{
				// Single mode allows at most one selected row; switching back restores the default
				// selection type and sets MaxSelectedRows to 0.
				this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
				this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
			}
			else
			{
				this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Default;
				this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 0;
			}
		}

		private void ObjectSelectorControl_Resize(object sender, EventArgs e)
		{
			// Centres the label and picture box when they are smaller than the control, but keeps
			// their top at 100 or below. For example, Height 300 with a label 20 high gives
			// max((300-20-10)/2, 100) = 135, while Height 150 gives 100.
			if (this.Visible)
			{
				if (this.label1.Width < this.Width)
				{
					this.label1.Left = (this.Width - this.label1.Width) / 2;
				}
				if (this.label1.Height < this.Height)
				{
					this.label1.Top = Math.Max((this.Height - this.label1.Height - 10) / 2, 100);
				}
				if (this.pictureBox1.Width < this.Width)
				{
					this.pictureBox1.Left = (this.Width - this.pictureBox1.Width) / 2;
				}
				if (this.pictureBox1.Height < this.Height)
				{
					this.pictureBox1.Top = Math.Max((this.Height - this.pictureBox1.Height - 10) / 2, 100);
				}
			}
		}

		/// <summary>
		/// Adapts the MouseLeave signature. After leaving, the cursor is not over a cell, so the
		/// machine goes back to NOT_PIN.
		/// </summary>
		private void MouseLeaveWrapper(object sender, EventArgs e)
		{
			UltraGrid1_MouseMove(sender, e);
		}
		/// <summary>
		/// Hit-tests the grid at the cursor position. Only a pin cell that is not yet checked sets
		/// hoveredRow and reports paint to the manager; anything else reports all flags false.
		/// </summary>
		private void UltraGrid1_MouseMove(object sender, EventArgs e)
		{
			// State Pattern support
			if (KeepsMarkedSupported)
			{
				Infragistics.Win.UIElement element = ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(ultraGrid1.PointToClient(Cursor.Position));
				if (element != null)
				{
					UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
					if (cell != null && cell.Column.Key == MARKED && (bool)cell.Value == false)
					{
						hoveredRow = cell.Row;
						// Caches the hover flags so PreFilterMessage can replay them when only
						// Shift or Ctrl changes.
						cachedVars[0] = true;
						cachedVars[1] = cell.Row.Selected;
						manager.ChangeValue(true, cachedVars[1],
							(Control.ModifierKeys & Keys.Shift) == Keys.Shift,
							(Control.ModifierKeys & Keys.Control) == Keys.Control);
						return;
					}
					hoveredRow = null;
				}
				// Covers both a cursor over no element and a cursor over some other cell.
				cachedVars[0] = false;
				manager.ChangeValue(false, false, false, false);
				hoveredRow = null;
			}
		}

		/// <summary>
		/// Repaints only the pin cells of the selected rows; DrawElement decides their icons.
		/// </summary>
		private void refreshSelection()
		{
			foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
				row.Cells[MARKED].Refresh();
		}

		/// <summary>
		/// Stores the new range as inclusive visible indexes with first &lt;= last, then walks row
		/// by row from controlled toward hovered and repaints pin cells, stopping before hovered.
		/// With useLastIndexes, the walk is widened to the previous range. For example, previous
		/// 2..7 and new 2..4: hovered moves on to row 7, so rows 2 through 6 are repainted and rows
		/// 5 and 6 lose their preview.
		/// </summary>
		private void refreshRegisterRange(UltraGridRow controlled, UltraGridRow hovered, bool useLastIndexes = false)
		{
			if (controlled != null)
			{
				if (hovered != null || useLastIndexes == true)
				{
					// When the cursor has left, it repaints from cachedFirstRow up to, but not
					// including, the row at lastRangeVisibleIndex. It keeps the stored indexes
					// unchanged.
					if (useLastIndexes == true && hovered == null)
					{
						if (cachedFirstRow != null)
						{
							hovered = cachedFirstRow;
							while (hovered.VisibleIndex != lastRangeVisibleIndex)
							{
								hovered.Refresh();
								hovered = hovered.GetSibling(SiblingRow.Next);
							}
						}
						return;
					}
					else
					{
						// Anchor at or above the hovered row: the range runs forward from the
						// anchor.
						if (controlled.VisibleIndex <= hovered.VisibleIndex)
						{
							cachedFirstRow = controlled;
							previousFirstRangeVisibleIndex = firstRangeVisibleIndex;
							previousLastRangeVisibleIndex = lastRangeVisibleIndex;
							firstRangeVisibleIndex = controlled.VisibleIndex;
							lastRangeVisibleIndex = hovered.VisibleIndex;
							// Widens the walk to cover the previous range, but only when one
							// exists, meaning previousFirstRangeVisibleIndex is not -1.
							if (useLastIndexes == true && previousFirstRangeVisibleIndex != -1)
							{
								while (controlled.VisibleIndex > previousFirstRangeVisibleIndex)
									controlled = controlled.GetSibling(SiblingRow.Previous);
								while (hovered.VisibleIndex < previousLastRangeVisibleIndex)
									hovered = hovered.GetSibling(SiblingRow.Next);
							}
							// Rows are compared by reference, so the loop ends when it reaches the
							// hovered row object.
							while (((object)controlled != (object)hovered))
							{
								controlled.Cells[MARKED].Refresh();
								controlled = controlled.GetSibling(SiblingRow.Next);
							}
						}
						else
						{
							// Anchor below the hovered row: the indexes are swapped so first <=
							// last still holds, and the walk runs backward.
							cachedFirstRow = hovered;
							previousFirstRangeVisibleIndex = firstRangeVisibleIndex;
							previousLastRangeVisibleIndex = lastRangeVisibleIndex;
							lastRangeVisibleIndex = controlled.VisibleIndex;
							firstRangeVisibleIndex = hovered.VisibleIndex;
							if (useLastIndexes == true && previousFirstRangeVisibleIndex != -1)
							{
								while (hovered.VisibleIndex > previousFirstRangeVisibleIndex)
									hovered = hovered.GetSibling(SiblingRow.Previous);
								while (controlled.VisibleIndex < previousLastRangeVisibleIndex)
									controlled = controlled.GetSibling(SiblingRow.Next);
							}
							while (((object)controlled != (object)hovered))
							{
								controlled.Cells[MARKED].Refresh();
								controlled = controlled.GetSibling(SiblingRow.Previous);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// A left click on a cell or row without Shift moves the anchor; with Shift the old anchor
		/// is kept, so the range extends from it. A right click moves the anchor only to a row that
		/// is not selected.
		/// </summary>
		private void UltraGrid1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Infragistics.Win.UIElement element =
					ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				if (element != null)
				{
					UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
					if (cell != null)
					{
						if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
							lastCtrledRow = cell.Row;
						// Only counts as a pin click when the control already has focus;
						// BeforeSelectChange then reads this flag.
						checkboxAreaClicked = this.ContainsFocus && cell.Column.Key == MARKED;
					}
					else
					{
						// Handles clicks that land on a row but not on a cell.
						UltraGridRow row = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
						if (row != null && (Control.ModifierKeys & Keys.Shift) != Keys.Shift)
						{
							lastCtrledRow = row;
							return;
						}
					}
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				Infragistics.Win.UIElement element =
					ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				if (element != null)
				{
					UltraGridRow row = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
					if (row != null
						&& !row.Selected)
						lastCtrledRow = row;
				}
			}
		}

		/// <summary>
		/// A click on the pin of an active row that is already selected cancels the selection
		/// change unless Shift is held, so pinning several selected rows keeps them selected. An
		/// uncancelled single-row selection without Shift becomes the new anchor.
		/// </summary>
		private void UltraGrid1_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
		{
			if (doubleClickedCancelled)
			{
				e.Cancel = true;
				doubleClickedCancelled = false;
			}
			if (checkboxAreaClicked)
			{
				if (this.ultraGrid1.ActiveRow.Selected)
					e.Cancel = !((Control.ModifierKeys & Keys.Shift) == Keys.Shift);

				checkboxAreaClicked = false;
			}
			doubleClickedCancelled = false;
			if (!e.Cancel
				&& (Control.ModifierKeys & Keys.Shift) != Keys.Shift
				&& e.NewSelections.Rows.Count == 1)
			{
				lastCtrledRow = e.NewSelections.Rows[0] as UltraGridRow;
			}
		}

		/// <summary>
		/// Without deletion, pinned entries whose key is in updateOnes are replaced by new
		/// ObjectBrowserItem wrappers; with deletion they are removed. If anything changed, Objects
		/// is reassigned from m_ObjectsItems, which runs the setter path again. Keys in updateOnes
		/// must be unique for ToDictionary.
		/// </summary>
		public void UpdateMarked(List<KBObject> updateOnes, bool deletion)
		{
			if (KeepsMarkedSupported)
			{
				bool refresh = false;
				Dictionary<EntityKey, KBObject> lookUp = updateOnes.ToDictionary(x => x.Key);
				if (!deletion)
				{
					for (int i = 0; i < m_MarkedObjects.Count; i++)
					{
						if (lookUp.ContainsKey(m_MarkedObjects[i].Object.Key))
						{
							m_MarkedObjects[i] = new ObjectBrowserItem(lookUp[m_MarkedObjects[i].Object.Key]);
							refresh = true;
						}
					}
				}
				else
				{
					// The index advances only when nothing is removed, so the item that slides
					// into slot i is checked too. For example, removing entries 1 and 2 from four
					// entries checks slot 1 twice.
					for (int i = 0; i < m_MarkedObjects.Count;)
					{
						if (lookUp.ContainsKey(m_MarkedObjects[i].Object.Key))
						{
							m_MarkedObjects.RemoveAt(i);
							refresh = true;
						}
						else
							++i;
					}
				}
				if (refresh)
					Objects = m_ObjectsItems;
			}
		}

		/// <summary>
		/// Same as the list overload for a single object. A null object is ignored, and only the
		/// first entry with a matching key is replaced or removed.
		/// </summary>
		public void UpdateMarked(KBObject updateOne, bool deletion)
		{
			if (KeepsMarkedSupported && updateOne != null)
			{
				bool refresh = false;
				if (!deletion)
				{
					for (int i = 0; i < m_MarkedObjects.Count; i++)
					{
						if (m_MarkedObjects[i].Object.Key == updateOne.Key)
						{
							m_MarkedObjects[i] = new ObjectBrowserItem(updateOne);
							refresh = true;
							break;
						}
					}
				}
				else
				{
					for (int i = 0; i < m_MarkedObjects.Count; i++)
					{
						if (updateOne.Key == m_MarkedObjects[i].Object.Key)
						{
							m_MarkedObjects.RemoveAt(i);
							refresh = true;
							break;
						}
					}
				}
				if (refresh)
					Objects = m_ObjectsItems;
			}
		}

		private void UltraGrid1_ClickCell(object sender, ClickCellEventArgs e)
		{
			// The clicked cell decides the direction for every selected row. A checked pin unpins
			// all selected rows; an unchecked pin pins all of them.
			if (e.Cell.Column.Key == MARKED)
			{
				if ((bool)e.Cell.Value)
				{
					foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
					{
						row.Cells[MARKED].Value = false;
						ObjectBrowserItem item = row.ListObject as ObjectBrowserItem;
						if (item != null & m_MarkedObjects.Contains(item))
							m_MarkedObjects.Remove(item);
					}
				}
				else
				{
					foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
					{
						row.Cells[MARKED].Value = true;
						ObjectBrowserItem item = row.ListObject as ObjectBrowserItem;
						// The Contains check keeps an item from being added twice to the pinned
						// list.
						if (item != null && !m_MarkedObjects.Contains(item))
							m_MarkedObjects.Add(item);
					}
				}
			}
		}

		/// <summary>
		/// Always returns false, so every message still reaches its target. Shift and Ctrl presses
		/// and releases are fed to the manager together with the cached hover flags.
		/// </summary>
		public bool PreFilterMessage(ref Message msg)
		{
			if (KeepsMarkedSupported && this.manager != null)
			{
				// For key messages, WParam holds the virtual-key code.
				Keys pressedKey = (Keys)(int)msg.WParam;
				if (msg.Msg == WM_KEYDOWN)
				{
					// Bit 30 of lParam is set on auto-repeated key-down messages, so a held key is
					// reported only once.
					if ((msg.LParam.ToInt32() & 0x40000000) != 0)
						return false;
					if (pressedKey == Keys.ShiftKey)
					{
						this.manager.ChangeValue(cachedVars[0], cachedVars[1], true, (Control.ModifierKeys & Keys.Control) == Keys.Control);
					}
					else if (pressedKey == Keys.ControlKey)
					{
						this.manager.ChangeValue(cachedVars[0], cachedVars[1], (Control.ModifierKeys & Keys.Shift) == Keys.Shift, true);
					}
				}
				else if (msg.Msg == WM_KEYUP)
				{
					if (pressedKey == Keys.ShiftKey)
					{
						this.manager.ChangeValue(cachedVars[0], cachedVars[1], false, (Control.ModifierKeys & Keys.Control) == Keys.Control);
					}
					else if (pressedKey == Keys.ControlKey)
					{
						this.manager.ChangeValue(cachedVars[0], cachedVars[1], (Control.ModifierKeys & Keys.Shift) == Keys.Shift, false);
					}
				}
			}
			return false;
		}

		public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			// Only grid cells are drawn through the filter, both before and after their default
			// drawing.
			if (drawParams.Element is Infragistics.Win.UltraWinGrid.CellUIElement)
				return Infragistics.Win.DrawPhase.BeforeDrawElement | Infragistics.Win.DrawPhase.AfterDrawElement
					;
			return Infragistics.Win.DrawPhase.None;
		}

		/// <summary>
		/// For pin cells it paints the background and chooses the icon: pinned if checked, hover
		/// for the hovered row, otherwise whatever the current preview state allows. Returning true
		/// stops the grid's own drawing of that cell.
		/// </summary>
		public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			if (drawParams.Element is Infragistics.Win.UltraWinGrid.CellUIElement)
			{
				UltraGridCell cell = drawParams.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
				if (cell != null && cell.Column.Key == MARKED)
				{
					Rectangle imgRect = drawParams.Element.RectInsideBorders;
					// The icon rectangle is fitted by GdiHelper.ResizeAndReposition to
					// ScreenDPI.DefaultImageSize inside the cell.
					GdiHelper.ResizeAndReposition(ref imgRect, ScreenDPI.DefaultImageSize, true, true);
					if ((bool)cell.Value)
					{
						drawParams.DrawBackColor(drawParams.Element.RectInsideBorders);
						drawParams.Graphics.DrawIcon(Images.PanePinned, imgRect);
					}
					else
					{
						#region fake marked
						drawParams.DrawBackColor(drawParams.Element.RectInsideBorders);
						if (hoveredRow != null && hoveredRow.Cells[MARKED].Equals(cell))
							drawParams.Graphics.DrawIcon(Images.PinnedHover, imgRect);
						else if (this.manager.CurrentState.Id != NOT_PIN)
						{
							#region ctrl_or_selected
							if (this.manager.CurrentState.Id == CTRL_OR_SELECTED)
							{
								if (cell.Row.Selected)
									drawParams.Graphics.DrawIcon(Images.PinnedHover, imgRect);
							}
							#endregion
							#region shift_or_shift+selected
							else if (this.manager.CurrentState.Id == SHIFT_OR_SHIFT_SELECTED)
							{
								// In the range state, a row gets the preview when its visible
								// index lies inside the stored range, ends included.
								if (cell.Row.VisibleIndex >= firstRangeVisibleIndex && cell.Row.VisibleIndex <= lastRangeVisibleIndex)
									drawParams.Graphics.DrawIcon(Images.PinnedHover, imgRect);
							}
							#endregion
							#region shift+ctrl_or_ctrl+selected_or_all
							else if (this.manager.CurrentState.Id == SHIFTCTRL_OR_CTRLSELECTED_OR_ALL)
							{
								// In the combined state, selected rows always get the preview, but
								// the range does so only while Shift is physically held.
								if (((Control.ModifierKeys & Keys.Shift) == Keys.Shift && cell.Row.VisibleIndex >= firstRangeVisibleIndex && cell.Row.VisibleIndex <= lastRangeVisibleIndex)
									|| cell.Row.Selected)
									drawParams.Graphics.DrawIcon(Images.PinnedHover, imgRect);
							}
							#endregion
						}
						#endregion
					}
					return true;
				}
			}
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			// The message filter is removed even when disposing is false, so the application no
			// longer calls into this control.
			Application.RemoveMessageFilter(this);
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectSelectorControl));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1	= new Infragistics.Win.UltraWinGrid.UltraGridBand("Attributes", -1);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.ultraGrid1 = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// appearance1
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Appearance = appearance1;
			ultraGridBand1.Columns.AddRange(new object[] {});
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
			resources.ApplyResources(appearance9, "appearance9");
			appearance9.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
			resources.ApplyResources(appearance10, "appearance10");
			appearance10.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			resources.ApplyResources(appearance11, "appearance11");
			resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
			appearance11.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
			resources.ApplyResources(appearance12, "appearance12");
			appearance12.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.Highlight;
			appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
			resources.ApplyResources(appearance13, "appearance13");
			appearance13.ForceApplyResources = "FontData|";
			this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
			resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
			this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.SystemColors.Window;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Name = "label1";
			// 
			// ObjectSelectorControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.ultraGrid1);
			this.Load += new System.EventHandler(this.attachDisposableResources);			
			this.Disposed += new System.EventHandler(this.detachDisposableResources);
			this.Name = "ObjectSelectorControl";
			this.Resize += new System.EventHandler(this.ObjectSelectorControl_Resize);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void detachDisposableResources(object sender, EventArgs e)
		{
			// Returns the loader bitmap to GdiHelper using the token stored on Load.
			GdiHelper.freeLoaderBitmap(this.resId);
		}

		private void attachDisposableResources(object sender, EventArgs e)
		{
			// Item1 is shown as both the initial image and the current image of the picture box.
			// Item2 is the token that Disposed passes back.
			var res = GdiHelper.getLoaderBitmap();
			this.pictureBox1.InitialImage = this.pictureBox1.Image = res.Item1;
			// Store disposables so we just bitmap is disposed if all has been disposed
			this.resId = res.Item2;
		}
		#endregion
	}
}
