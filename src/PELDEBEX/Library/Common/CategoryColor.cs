/*
 * Color choices for categorizing items, numbered 0 through 25.
 */
namespace PELDEBEX.Library.Common {
    public enum CategoryColor {
        /// <summary>
        /// Being 0, None is the default value of an unset field of this type.
        /// </summary>
        None = 0,
        Red = 1,
        Orange = 2,
        Peach = 3,
        Yellow = 4,
        Green = 5,
        Teal = 6,
        Olive = 7,
        Blue = 8,
        Purple = 9,
        Maroon = 10,
        LightSteel = 11,
        Steel = 12,
        LightGray = 13,
        Gray = 14,
        Black = 15,
        /// <summary>
        /// From here each light variant is its base color plus 15, for example LightRed 16 is Red 1
        /// plus 15.
        /// </summary>
        LightRed = 16,
        LightOrange = 17,
        LightPeach = 18,
        LightYellow = 19,
        LightGreen = 20,
        LightTeal = 21,
        LightOlive = 22,
        LightBlue = 23,
        LightPurple = 24,
        LightMaroon = 25
    }
}
