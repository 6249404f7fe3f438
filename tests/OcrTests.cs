/*
 * Checks OCRFuncs against bitmaps drawn in memory with known text: reading all the text, splitting
 * it into words that carry their boxes, finding a word's place or rectangle, and deskewing a
 * tilted page. ParaliseImage returns strings shaped like "word[left,top,…]", and the tests parse
 * the first two numbers in the brackets. A word that is not found gives -1 coordinates, and a null
 * image gives empty text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>OCRFuncs on the Tesseract stand-in (stubs/Tesseract) and Debian's "tur" data.</summary>
    public class OcrTests
    {
        // "Toplam" is drawn at (40, 40), "Tutar" after it, "125,50" further right.
        static Bitmap Drawn()
        {
            Bitmap b = new Bitmap(900, 160);
            using (Graphics g = Graphics.FromImage(b))
            using (Font f = new Font(FontFamily.GenericSansSerif, 40))
            {
                g.Clear(Color.White);
                // All three words go in one call on one line, so OCR has to split them at the
                // spaces.
                g.DrawString("Toplam Tutar 125,50", f, Brushes.Black, 40, 40);
            }
            return b;
        }

        [Fact]
        public void ReadsWordsAndTheirPlaces()
        {
            OCRFuncs ocr = new OCRFuncs();
            Bitmap img = Drawn();
            Assert.Contains("Toplam Tutar 125,50", ocr.GetTextFromImage(img));

            List<string> words = ocr.ParaliseImage(img);
            Assert.Equal(3, words.Count);
            Assert.StartsWith("Toplam[", words[0]);
            // Substring(7) drops the seven characters of "Toplam[", leaving the numbers: field 0
            // is the left edge and field 1 is the top edge. The ranges around the drawing point
            // (40, 40) allow for the space between that point and the ink.
            string[] box = words[0].Substring(7).TrimEnd(']').Split(',');
            Assert.InRange(int.Parse(box[0]), 35, 60);
            Assert.InRange(int.Parse(box[1]), 40, 70);

            int x = 0, y = 0;
            // Part of "Tutar" is enough for FindTextCoordinates here, whereas FindTextRectangle
            // with false below needs the whole word.
            ocr.FindTextCoordinates(img, "Tuta", ref x, ref y);
            Assert.InRange(x, 200, 400);
            Rectangle r = ocr.FindTextRectangle(img, "125,50", false);
            Assert.True(r.X > x && r.Width > 50);
            Assert.Equal(-1, ocr.FindTextRectangle(img, "125", false).X);   // exact, not contained
            // With true, a word that only contains "125" matches, so the search gives the same
            // rectangle as the exact search for "125,50".
            Assert.Equal(r, ocr.FindTextRectangle(img, "125", true));
        }

        [Fact]
        public void AbsentWordAndNullImage()
        {
            OCRFuncs ocr = new OCRFuncs();
            int x = 0, y = 0;
            ocr.FindTextCoordinates(Drawn(), "Fatura", ref x, ref y);
            Assert.Equal(-1, x);
            Assert.Equal(-1, y);
            Assert.Equal("", ocr.GetTextFromImage(null));
        }

        // Two lines of text turned 3°, as a scanned page may lie.
        static Bitmap Askew()
        {
            Bitmap b = new Bitmap(1200, 450);
            using (Graphics g = Graphics.FromImage(b))
            using (Font f = new Font(FontFamily.GenericSansSerif, 48))
            {
                g.Clear(Color.White);
                // The rotation turns about the top-left corner, so a word lower in the text lies
                // further right and lower. For example, a word 400 pixels to the right drops about
                // 400 × sin 3° ≈ 21 pixels.
                g.RotateTransform(3);
                g.DrawString("FATURA NO 12345", f, Brushes.Black, 60, 60);
                g.DrawString("Tarih 14.12.2026", f, Brushes.Black, 60, 180);
            }
            return b;
        }

        // How far the top of the first line's last word lies below its first word's, in pixels.
        static int Tilt(Image img)
        {
            List<string> words = new OCRFuncs().ParaliseImage(img);
            // Reads the second number after '[', which is the word's top edge.
            int Top(string w) => int.Parse(w.Substring(w.IndexOf('[') + 1).TrimEnd(']').Split(',')[1]);
            return Top(words.First(w => w.StartsWith("12345"))) - Top(words.First(w => w.StartsWith("FATURA")));
        }

        [Fact]
        public void DeskewImageLevelsTheTextLines()
        {
            Bitmap img = Askew();
            Assert.InRange(Tilt(img), 14, 28);   // about 7 pixels a degree
            OCRFuncs ocr = new OCRFuncs();
            for (int i = 0; i < 2; i++)   // twice in a run: deskew.png is written anew each time
            {
                Image d = ocr.DeskewImage(img);
                // DeskewImage returns a new image of the same size rather than changing the input.
                // A tilt within ±6 pixels means less than about one degree is left.
                Assert.NotSame(img, d);
                Assert.Equal(img.Size, d.Size);
                Assert.InRange(Tilt(d), -6, 6);
            }
        }
    }
}
