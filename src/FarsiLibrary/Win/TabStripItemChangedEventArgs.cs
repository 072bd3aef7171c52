/*
 * Carries a tab strip item together with the kind of change made to it, both set once in the
 * constructor and exposed read-only.
 */
using System;

namespace FarsiLibrary.Win
{
    public class TabStripItemChangedEventArgs : EventArgs
    {
        private FATabStripItem itm;
        private FATabStripItemChangeTypes changeType;

        /// <summary>
        /// Neither argument is checked, so Item can be null.
        /// </summary>
        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes type)
        {
            changeType = type;
            itm = item;
        }

        public FATabStripItemChangeTypes ChangeType
        {
            get { return changeType; }
        }

        public FATabStripItem Item
        {
            get { return itm; }
        }
    }
}
