/*
 * Carries a session's state, license key and token, fixed by the constructor and read back through
 * internal getters.
 */
namespace TorleTra.Core {
    internal class LicenseSession {
        private SessionState state;
        private string licenseKey;
        private string sessionToken;

        internal LicenseSession(SessionState state, string licenseKey, string sessionToken) {
            this.state = state;
            this.licenseKey = licenseKey;
            this.sessionToken = sessionToken;
        }

        internal SessionState GetState() {
            return this.state;
        }

        internal string GetLicenseKey() {
            return this.licenseKey;
        }

        /// <summary>
        /// The tests expect this token to reappear as TicketId on a SessionException.
        /// </summary>
        internal string GetSessionToken() {
            return this.sessionToken;
        }
    }
}
