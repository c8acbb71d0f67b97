/*
 * Builds a PDF with one Letter page per bitmap, each image saved to PNG in memory and stretched to
 * fill the whole page, then writes the document to a path.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace Heroscape_Custom_Card
{
    public class PdfHelper
    {
        public PdfDocument PdfDoc;
        
        private XGraphics _graphics;

        public PdfHelper()
        {
            PdfDoc = new PdfDocument();
        }

        public void AddImagePage(Bitmap img)
        {
            var page = PdfDoc.Pages.Add(new PdfPage());
            
            page.Size = PageSize.Letter;

            // Each page gets a new XGraphics, disposed once its image is drawn, so the page's
            // content is complete before Save writes the document.
            _graphics = XGraphics.FromPdfPage(page);
            var stream = new MemoryStream();
            img.Save(stream, ImageFormat.Png);
            var image = XImage.FromStream(stream);

            
            // Width and height both come from the page, so the image's aspect ratio is not kept.
            _graphics.DrawImage(image, 0, 0, page.Width, page.Height);

            image.Dispose();
            _graphics.Dispose();
        }

        public void Save(string path)
        {
            try
            {
                PdfDoc.Save(path);
                PdfDoc.Close();
            }
            finally
            {
                // The document is disposed even if saving throws, so the helper cannot be used
                // after Save.
                PdfDoc.Dispose();
            }
        }
    }
}
