// Stand-in for the product's key check, which is not part of this source: it refuses every key,
// so the add-in stays on its trial licence.
namespace MPRouteWriter
{
    internal class KeyVerifier
    {
        internal bool FullLicense { get { return false; } }

        internal bool TrialLicense { get { return true; } }

        internal string RegisteredName { get { return ""; } }

        /// <summary>
        /// Checks the key for the name; true when it is accepted and the licence becomes full.
        /// </summary>
        internal bool VerifyKey(string name, string key)
        {
            return false;
        }
    }
}
