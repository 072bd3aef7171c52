using System;
using System.Runtime.CompilerServices;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// Raised before a tab closes; a handler sets Cancel to true to keep the tab open.
    /// </summary>
    public class TabStripItemClosingEventArgs : EventArgs
    {
        bool _cancel;
        FATabStripItem _item;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            // Closing proceeds unless some handler sets Cancel.
            _cancel = false;
            _item = item;
        }

        /// <summary>
        /// Item has a setter, so a handler can swap the tab being reported.
        /// </summary>
        public FATabStripItem Item
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _item; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _item = value; }
        }

        public bool Cancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cancel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cancel = value; }
        }
    }
}
