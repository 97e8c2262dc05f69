/*
 * Wraps the first command-line argument in an InvalidOperationException inside a SessionException,
 * copies it through a BinaryFormatter round trip in memory, and prints the copy's message, inner
 * message and state.
 */
namespace TorleTra.Core.Example {
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    public static class Program {
        public static void Main(string[] args) {
            // With no arguments, args[0] throws IndexOutOfRangeException before anything is
            // serialized.
            SessionException original = new SessionException(new InvalidOperationException(args[0]));
            // Carried through a BinaryFormatter round trip, as a remoting boundary would.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, original);
            stream.Position = 0;
            SessionException copy = (SessionException) formatter.Deserialize(stream);
            Console.WriteLine(copy.Message);
            Console.WriteLine(copy.InnerException.Message);
            Console.WriteLine(copy.State);
        }
    }
}
