/*
 * Wraps a bitmap loaded from disk together with the rectangle it is drawn into on a card. The
 * constructors differ in whether the path is joined from a folder and a name, and whether size and
 * offset are passed in or taken from the image at the origin. Draw scales the image into ImgPoint
 * and ImgSize.
 */
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class AdvancedBitmap : IDrawable
    {
        public Bitmap bitmap;
        public Point ImgPoint;
        public Size ImgSize;

        public string FilePath;

        public AdvancedBitmap(string filename)
        {
            bitmap = new Bitmap(filename);
            bitmap.MakeTransparent();

            ImgSize = bitmap.Size;
            ImgPoint = new Point(0, 0);
        }

        public AdvancedBitmap(string folderPath, string filename)
        {
            // The two parts are joined with no separator, so the folder must end with one; only
            // the folder constructors set FilePath.
            FilePath = folderPath + filename;
            bitmap = new Bitmap(FilePath);
            bitmap.MakeTransparent();

            ImgSize = bitmap.Size;
            ImgPoint = new Point(0, 0);
        }

        public AdvancedBitmap(string filename, int sizeX, int sizeY, int offSetX, int offSetY)
        {
            bitmap = new Bitmap(filename);
            bitmap.MakeTransparent();

            ImgSize = new Size(sizeX, sizeY);
            ImgPoint = new Point(offSetX, offSetY);
        }

        public AdvancedBitmap(string folderPath, string filename, int sizeX, int sizeY, int offSetX, int offSetY)
        {
            FilePath = folderPath + filename;
            bitmap = new Bitmap(FilePath);
            bitmap.MakeTransparent();

            ImgSize = new Size(sizeX, sizeY);
            ImgPoint = new Point(offSetX, offSetY);
        }

        public void Draw(Graphics g)
        {
            // Any exception from DrawImage is swallowed, and the finally disposes the bitmap
            // whether or not drawing succeeded.
            try
            {
                g.DrawImage(bitmap, new Rectangle(ImgPoint, ImgSize));
            }
            catch
            {
                // ignored
            }
            finally
            {
                bitmap?.Dispose();
            }
        }

        public void CleanUp()
        {
            bitmap.Dispose();
        }
    }
}
