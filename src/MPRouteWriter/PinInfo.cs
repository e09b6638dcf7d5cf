using System;
using Interop.MapPoint;

namespace MPRouteWriter
{
    /// <summary>
    /// Pushpin information container class.
    /// </summary>
    class PinInfo : IDisposable
    {
        /// <summary>
        /// Unique identifier of the pushpin (often but not always its title).
        /// </summary>
        internal string Name
        {
            get;
            private set;
        }
        /// <summary>
        /// The pushpin itself in its master collection.
        /// </summary>
        internal Pushpin Pin
        {
            get;
            private set;
        }
        /// <summary>
        /// The key for the pushpin in its master collection.
        /// </summary>
        internal object Key
        {
            get;
            private set;
        }
        /// <summary>
        /// Is the pin a start pin?
        /// </summary>
        internal bool StartPin
        {
            get;
            set;
        }
        /// <summary>
        /// Is the pin an end pin?
        /// </summary>
        internal bool EndPin
        {
            get;
            set;
        }
        #region Constructor and cleanup (IDisposable interface).
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nm"></param>
        /// <param name="pin"></param>
        /// <param name="key"></param>
        internal PinInfo(string nm, Pushpin pin, object key)
        {
            // Name, Pin and Key are set only here. StartPin and EndPin start false and are set
            // later by callers.
            Name = nm;
            Pin = pin;
            Key = key;
            StartPin = false;
            EndPin = false;
        }

        /// <summary>
        /// Only drops this object's references, so calling it again does no harm; afterwards Name,
        /// Pin and Key read null.
        /// </summary>
        public void Dispose()
        {
            // Clear the handles to the MapPoint objects.
            Name = null;
            Pin = null;
            Key = null;
        }
        #endregion
    }
}
