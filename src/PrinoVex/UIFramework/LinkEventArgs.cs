using System;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Sent with a welcome page link click.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
    }
}
