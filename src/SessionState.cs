/*
 * Names a session's status; None, listed first, is the default value.
 */
namespace TorleTra.Core {
    public enum SessionState {
        None,
        Approved,
        Terminated
    }
}
