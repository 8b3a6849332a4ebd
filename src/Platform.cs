using System;

namespace Infragistics
{
    /// <summary>
    /// Globlal settings and actions that are platform specific.
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// Gets or sets the method to run on the UI thread.
        /// </summary>
        public static Action<Action> RunOnUIThread { get; set; }
    }
}
