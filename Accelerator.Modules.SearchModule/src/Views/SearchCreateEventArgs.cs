/*
 * Event data carrying one flag that says whether a create-search event is a save. The constructor
 * sets it, and handlers may change it afterwards.
 */
using System;

namespace Accelerator.Modules.SearchModule.Views
{
    public class SearchCreateEventArgs : EventArgs
    {
        bool myIsSaveEvent;
        public bool IsSaveEvent
        {
            get { return myIsSaveEvent; }
            set { myIsSaveEvent = value; }
        }
        public SearchCreateEventArgs(bool saveEvent)
            : base()
        {
            myIsSaveEvent = saveEvent;
        }
    }
}
