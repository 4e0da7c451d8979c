/*
 * Wraps one GratkaPlUserData value behind the data property, which stays null until something
 * assigns it.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class GratkaPlUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GratkaPlUserData userData;

        public GratkaPlUserData data
        {
            get
            {
                return userData;
            }

            set
            {
                userData = value;
            }
        }
    }
}
