/*
 * Outcome flag in which Failure is 0, so it is the default value.
 */
namespace PELDEBEX.Library.Common {
    public enum Status {
        Failure = 0,
        Success = 1
    }
}
