/*
 * Checks that a SessionException built from a LicenseSession keeps its message, state, key and
 * token through a BinaryFormatter round trip, and that GetObjectData rejects a null info.
 */
namespace TorleTra.Core.Tests {
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using Xunit;

    public class SessionExceptionTests {
        [Fact]
        public void SerializationKeepsSessionDetails() {
            SessionException original = new SessionException("denied", new LicenseSession(SessionState.Approved, "KEY-1", "ticket-7"));
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, original);
            // Rewinding is required; otherwise Deserialize would start at the end of the written
            // data.
            stream.Position = 0;
            SessionException copy = (SessionException) formatter.Deserialize(stream);
            Assert.Equal("denied", copy.Message);
            Assert.Equal(SessionState.Approved, copy.State);
            Assert.Equal("KEY-1", copy.LicenseKey);
            // The session token given to the constructor is expected back as TicketId.
            Assert.Equal("ticket-7", copy.TicketId);
        }

        [Fact]
        public void GetObjectDataRejectsNullInfo() {
            SessionException exception = new SessionException();
            Assert.Throws<ArgumentNullException>(() => exception.GetObjectData(null, new StreamingContext()));
        }
    }
}
