/*
 * Serves the program's images as static properties. Each property calls Blank, so every read
 * returns a new 16x16 bitmap. Nothing is shared between reads, and the reader owns and disposes
 * what it gets.
 */
using System.Drawing;

namespace PribeVel.Properties
{
    /// <summary>The program's images. The art is not part of the project: each is a blank placeholder.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Makes one fresh 16x16 bitmap per call.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap a07259 => Blank();

        internal static Bitmap a07493 => Blank();

        internal static Bitmap a09515 => Blank();

        internal static Bitmap bott => Blank();

        internal static Bitmap calculator => Blank();

        internal static Bitmap cl006 => Blank();

        internal static Bitmap cl011 => Blank();

        internal static Bitmap cl012 => Blank();

        internal static Bitmap cl013 => Blank();

        internal static Bitmap cl022 => Blank();

        internal static Bitmap cl030 => Blank();

        internal static Bitmap cl040 => Blank();

        internal static Bitmap cl047 => Blank();

        internal static Bitmap computer_monitor => Blank();

        internal static Bitmap jb233 => Blank();

        internal static Bitmap jb914 => Blank();

        internal static Bitmap jb988 => Blank();

        internal static Bitmap jbprint => Blank();

        internal static Bitmap png150 => Blank();

        internal static Bitmap right => Blank();

        internal static Bitmap tool => Blank();

        internal static Bitmap top => Blank();
    }
}
