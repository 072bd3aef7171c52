namespace FarsiLibrary.Win
{
    /// <summary>
    /// The kind of change a TabStripItemChangedEventArgs reports.
    /// </summary>
    public enum FATabStripItemChangeTypes
    {
    }
}
