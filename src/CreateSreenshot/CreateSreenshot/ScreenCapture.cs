/*
 * Walks every connected screen, copies its pixels into a bitmap sized to that screen, and writes
 * each bitmap as a numbered JPEG.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CreateSreenshot
{
    class ScreenCapture
    {
        //スクリーンショット
        public static void ScreenShotEachMonitor(string directory)
        {
            int i = 0;
            Bitmap printscreen;
            Graphics graphics;

            foreach (Screen screen in Screen.AllScreens)
            {
                printscreen = new Bitmap(screen.Bounds.Width, screen.Bounds.Height, PixelFormat.Format32bppArgb);
                //printscreenのグラフィックの取得
                graphics = Graphics.FromImage(printscreen);
                // The source corner is the screen's position on the virtual desktop, which may be
                // negative, and the pixels land at the bitmap's origin.
                graphics.CopyFromScreen(screen.Bounds.X, screen.Bounds.Y, 0, 0, screen.Bounds.Size, CopyPixelOperation.SourceCopy);
                //Bitmapの保存
                printscreen.Save(directory + "/screenshot" + i + ".jpg", ImageFormat.Jpeg);
                // Numbering follows the Screen.AllScreens order, giving screenshot0.jpg,
                // screenshot1.jpg and so on, with the same names on every run.
                i += 1;
            }
        }
    }
}
