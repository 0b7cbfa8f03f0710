/*
 * Carries the values of one state-item click to .NET event handlers. The constructor sets all four
 * fields and the properties only read them, so the values cannot change after creation.
 */
using EvvaRel.StateProgressBarLib.Components;

namespace EvvaRel.StateProgressBarLib.Listeners 
{
    public class StateItemClickEventArgs : System.EventArgs
	{
        StateProgressBar stateProgressBar;
        StateItem stateItem;
        /// <summary>
        /// Stored as passed in, with no range check against the bar's states.
        /// </summary>
        int stateNumber;
        bool isCurrentState;

        public StateItemClickEventArgs(StateProgressBar stateProgressBar, StateItem stateItem, int stateNumber, bool isCurrentState) 
        {
            this.stateProgressBar = stateProgressBar;
            this.stateItem = stateItem;
            this.stateNumber = stateNumber;
            this.isCurrentState = isCurrentState;
        }

        public StateProgressBar StateProgressBar { get { return stateProgressBar; } }
        public StateItem StateItem { get { return stateItem; } }
        public int StateNumber { get { return stateNumber; } }
        public bool IsCurrentState { get { return isCurrentState; } }
    }
}
