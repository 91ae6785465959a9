/*
 * Reports the primary screen's full pixel width and height, including any area covered by
 * taskbars.
 */
using System.Windows.Forms;

namespace Zenlaza
{
    public class SystemRoutines
    {
        public static int GetScreenWidth()
        {
            return Screen.PrimaryScreen.Bounds.Width;
        }

        public static int GetScreenHeight()
        {
            return Screen.PrimaryScreen.Bounds.Height;
        }
    }
}
