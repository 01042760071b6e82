/*
 * Numbering starts at 1, so the default value 0 names neither kind of stream.
 */
namespace PELDEBEX.Library.Common {
    public enum StreamType {
        Console = 1,
        File = 2
    }
}
