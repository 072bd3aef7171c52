/*
 * Event data for a tab strip item that is closing: handlers can read or replace the item and set
 * Cancel.
 */
using System;

namespace FarsiLibrary.Win
{
    public class TabStripItemClosingEventArgs : EventArgs
    {
        bool _cancel;
        FATabStripItem _item;

        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            // Cancel starts false and changes only if a handler sets it.
            _cancel = false;
            _item = item;
        }

        public FATabStripItem Item
        {
            get { return _item; }
            set { _item = value; }
        }

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }
}
