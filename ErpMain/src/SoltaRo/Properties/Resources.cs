/*
 * Serves the program's images as static properties. Each property calls Blank and returns a new
 * 16x16 bitmap on every read. Nothing is cached, so two reads of the same name give two distinct
 * objects, and each reader owns the one it got.
 */
using System.Drawing;

namespace SoltaRo.Properties
{
    /// <summary>The program's images. The art is not part of the project: each is a blank placeholder.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Makes one fresh 16x16 bitmap.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// A new bitmap on every access; a caller that keeps it holds its own copy, separate from
        /// any other read.
        /// </summary>
        internal static Bitmap SRJE => Blank();

        internal static Bitmap ZCJE => Blank();

        internal static Bitmap a00633 => Blank();

        internal static Bitmap a00960 => Blank();

        internal static Bitmap a01607 => Blank();

        internal static Bitmap a01675 => Blank();

        internal static Bitmap a01807 => Blank();

        internal static Bitmap a02018 => Blank();

        internal static Bitmap a05896 => Blank();

        internal static Bitmap a07431 => Blank();

        internal static Bitmap a09169 => Blank();

        internal static Bitmap a09984 => Blank();

        internal static Bitmap ajb121 => Blank();

        internal static Bitmap b1936 => Blank();

        internal static Bitmap exit => Blank();

        internal static Bitmap j00137 => Blank();

        internal static Bitmap j00138 => Blank();

        internal static Bitmap jb233 => Blank();

        internal static Bitmap jb590 => Blank();

        internal static Bitmap jb914 => Blank();

        internal static Bitmap jb988 => Blank();

        internal static Bitmap jbcx => Blank();

        internal static Bitmap jbedit => Blank();

        internal static Bitmap jbhelp => Blank();

        internal static Bitmap jbno => Blank();

        internal static Bitmap jbok => Blank();

        internal static Bitmap jbprint => Blank();

        internal static Bitmap jbsound => Blank();

        internal static Bitmap print => Blank();

        internal static Bitmap save => Blank();

        internal static Bitmap save1 => Blank();

        internal static Bitmap tool => Blank();
    }
}
