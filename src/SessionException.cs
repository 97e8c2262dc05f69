/*
 * Defines the exception raised for license session failures, which carries the session's state,
 * ticket id and license key. The internal constructor copies these three values from a
 * LicenseSession. The serialization constructor and GetObjectData read and write the same three
 * values under matching keys, so they survive a serialization round trip. The other constructors
 * leave them at their defaults: null strings and the default SessionState.
 */
namespace TorleTra.Core {
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    [Serializable]
    public class SessionException : Exception {
        /// <summary>
        /// These three fields are set only by the session constructor or the serialization
        /// constructor, and are exposed read-only.
        /// </summary>
        private SessionState state;
        private string ticketId;
        private string licenseKey;

        public SessionException() : base(StringResourceDecoder.GetString(-723379498)) {
        }

        public SessionException(Exception innerException) : base(StringResourceDecoder.GetString(-723379498), innerException) {
        }

        protected SessionException(string message) : base(message) {
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
        protected SessionException(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The state is read back as an Int32 and cast to SessionState, so this key must match
            // the one GetObjectData writes.
            this.SetState((SessionState) info.GetInt32(StringResourceDecoder.GetString(-723379650)));
            this.SetTicketId(info.GetString(StringResourceDecoder.GetString(-723379662)));
            this.SetLicenseKey(info.GetString(StringResourceDecoder.GetString(-723379709)));
        }

        internal SessionException(string message, LicenseSession session) : base(message) {
            this.SetState(session.GetState());
            this.SetLicenseKey(session.GetLicenseKey());
            // The ticket id comes from the session token, not from a separate ticket value.
            this.SetTicketId(session.GetSessionToken());
        }

        public SessionException(string message, Exception innerException) : base(message, innerException) {
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            if (info == null) {
                throw new ArgumentNullException(StringResourceDecoder.GetString(-723379694));
            }
            // Each key here must equal the key the serialization constructor reads, or
            // deserialization fails to find the value.
            info.AddValue(StringResourceDecoder.GetString(-723379650), this.State);
            info.AddValue(StringResourceDecoder.GetString(-723379662), this.ticketId);
            info.AddValue(StringResourceDecoder.GetString(-723379709), this.licenseKey);
            base.GetObjectData(info, context);
        }

        private void SetState(SessionState value) {
            this.state = value;
        }

        private void SetTicketId(string value) {
            this.ticketId = value;
        }

        private void SetLicenseKey(string value) {
            this.licenseKey = value;
        }

        public string LicenseKey {
            get {
                return this.licenseKey;
            }
        }

        public SessionState State {
            get {
                return this.state;
            }
        }

        public string TicketId {
            get {
                return this.ticketId;
            }
        }
    }
}
