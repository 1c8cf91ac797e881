using System.Drawing;

namespace JalveNo.Properties
{
    /// <summary>The point of sale's images. The art is not part of the project: each is a blank placeholder.</summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap OkButtonImage => Blank();

        internal static Bitmap POSBACK => Blank();

        internal static Bitmap ToolbarIconA => Blank();

        internal static Bitmap ToolbarIconB => Blank();

        internal static Bitmap ToolbarIconC => Blank();

        internal static Bitmap ToolbarIconD => Blank();

        internal static Bitmap ToolbarIconE => Blank();

        internal static Bitmap exit => Blank();

        internal static Bitmap jbsound => Blank();

        internal static Bitmap print => Blank();

        internal static Bitmap tool => Blank();
    }
}
