using System;

namespace ToothCharting.Library
{
    /// <summary>
    /// Raised when the tooth chart is clicked or double-clicked.
    /// </summary>
    public class ToothChartClickArgs : EventArgs
    {
    }
}
