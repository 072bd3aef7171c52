namespace FarsiLibrary.Win
{
    /// <summary>
    /// A tab of the tab strip, as the tab strip event arguments report it.
    /// </summary>
    public class FATabStripItem
    {
    }
}
