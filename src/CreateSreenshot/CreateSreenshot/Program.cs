/*
 * Saves one JPEG per monitor into the directory given as the first argument.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CreateSreenshot
{
    class Program
    {
        static void Main(string[] args)
        {
            ScreenCapture.ScreenShotEachMonitor(args[0]);
        }
    }
}
