/*
 * Runs Tesseract OCR with the "tur" language data on System.Drawing images. Each OCR method
 * converts the image to PNG bytes through the GraphTools helper, loads them into a Pix, creates
 * its own engine and processes a page. It then either walks word boxes in reading order or reads
 * the whole page text. Every call sets the process-wide CustomSearchPath before building its
 * engine. Failures are swallowed, so callers get the initial values instead: an empty list, -1
 * coordinates, an empty string, or the input image itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    class OCRFuncs
    {
        /// <summary>
        /// Supplies the folder used as the native search path and, in ParaliseImage,
        /// GetTextFromImage and DeskewImage, as the data and temp folder.
        /// </summary>
        Tools Stl = new Tools();
        GraphTools Grp = new GraphTools();
        /// <summary>
        /// Returns one entry per recognised word as text followed by its box, e.g. a word "Adı:" at
        /// left 10, top 20, 40 wide and 12 high gives "Adı[10,20,40,12]".
        /// </summary>
        public List<string> ParaliseImage(Image imaj)
        {
            List<string> lst = new List<string>();
            try
            {
                Tesseract.TesseractEnviornment.CustomSearchPath = Stl.GetCurrentDirectory();
                using (Tesseract.TesseractEngine engine = new Tesseract.TesseractEngine(Stl.GetCurrentDirectory(), "tur"))
                {
                    using (var img = Tesseract.Pix.LoadFromMemory(Grp.imgToByteArray(imaj, ImageFormat.Png)))
                    using (var page = engine.Process(img))
                    {
                        using (var iter = page.GetIterator())
                        {
                            // Deskew returns a new Pix and it is disposed unused here; recognition
                            // already ran on the unrotated image, so boxes are in the original
                            // image's coordinates.
                            img.Deskew().Dispose();

                            iter.Begin();

                            do
                            {
                                // Elements with no bounding box are skipped, so they never reach
                                // the list.
                                if (iter.TryGetBoundingBox(Tesseract.PageIteratorLevel.Word, out Tesseract.Rect rectt))
                                {
                                    string tx = iter.GetText(Tesseract.PageIteratorLevel.Word).Trim();
                                    // Pipes, colons and parentheses are stripped, and a word made
                                    // only of these is dropped by the length check below.
                                    tx = tx.Replace("|", "");
                                    tx = tx.Replace(":", "");
                                    tx = tx.Replace("(", "");
                                    tx = tx.Replace(")", "");
                                    if (tx.Length > 0)
                                    {
                                        // The box is written as left, top, width, height, all in
                                        // pixels of the image that was passed in.
                                        string rct = "[" + rectt.X1.ToString() + "," + rectt.Y1.ToString() + "," + rectt.Width.ToString() + "," + rectt.Height.ToString() + "]";
                                        lst.Add(tx + rct);
                                    }
                                }
                            } while (iter.Next(Tesseract.PageIteratorLevel.Word));
                        }
                    }
                }
            }
            catch { }
            // If an exception stops the walk midway, the words collected before it are still
            // returned.
            return lst;
        }
        /// <summary>
        /// Reports the top-left corner of the first word whose raw text contains search, or leaves
        /// both values at -1 when none matches or OCR fails.
        /// </summary>
        public void FindTextCoordinates(Image imaj, string search, ref int Xpos, ref int Ypos)
        {
            Xpos = -1; Ypos = -1;
            try
            {
                Tesseract.TesseractEnviornment.CustomSearchPath = Stl.GetCurrentDirectory();
                // The data folder here is the executable's folder, while the search path above
                // still comes from Stl.
                using (Tesseract.TesseractEngine engine = new Tesseract.TesseractEngine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\", "tur"))
                {
                    using (var img = Tesseract.Pix.LoadFromMemory(Grp.imgToByteArray(imaj, ImageFormat.Png)))
                    using (var page = engine.Process(img))
                    {
                        using (var iter = page.GetIterator())
                        {
                            img.Deskew().Dispose();

                            iter.Begin();

                            do
                            {
                                if (iter.TryGetBoundingBox(Tesseract.PageIteratorLevel.Word, out Tesseract.Rect rectt))
                                {
                                    string tx = iter.GetText(Tesseract.PageIteratorLevel.Word);
                                    // Text is neither trimmed nor filtered here, and
                                    // string.Contains compares ordinally. An empty search
                                    // therefore matches the first word that has a box.
                                    if (tx.Contains(search))
                                    {
                                        Xpos = rectt.X1;
                                        Ypos = rectt.Y1;
                                        break;
                                    }
                                }
                            } while (iter.Next(Tesseract.PageIteratorLevel.Word));
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the first word's box in reading order. When contain is false the raw word text
        /// must equal search exactly, otherwise it only has to contain it. Rectangle(-1,-1,-1,-1)
        /// means not found or failed.
        /// </summary>
        public Rectangle FindTextRectangle(Image imaj, string search, bool contain)
        {
            Rectangle rct = new Rectangle(-1, -1, -1, -1);
            try
            {
                Tesseract.TesseractEnviornment.CustomSearchPath = Stl.GetCurrentDirectory();
                using (Tesseract.TesseractEngine engine = new Tesseract.TesseractEngine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\", "tur"))
                {
                    using (var img = Tesseract.Pix.LoadFromMemory(Grp.imgToByteArray(imaj, ImageFormat.Png)))
                    using (var page = engine.Process(img))
                    {
                        using (var iter = page.GetIterator())
                        {
                            img.Deskew().Dispose();

                            iter.Begin();
                            do
                            {
                                if (iter.TryGetBoundingBox(Tesseract.PageIteratorLevel.Word, out Tesseract.Rect rect))
                                {
                                    string tx = iter.GetText(Tesseract.PageIteratorLevel.Word);
                                    if ((!contain && tx == search) || (contain && tx.Contains(search)))
                                    {
                                        rct.X = rect.X1;
                                        rct.Y = rect.Y1;
                                        rct.Width = rect.Width;
                                        rct.Height = rect.Height;
                                        break;
                                    }
                                }
                            } while (iter.Next(Tesseract.PageIteratorLevel.Word));
                        }
                    }
                }
            }
            catch { }
            return rct;
        }
        /// <summary>
        /// A null image returns an empty string without starting the engine.
        /// </summary>
        public string GetTextFromImage(Image imaj)
        {
            string txt = string.Empty;
            if (imaj != null)
            {
                try
                {
                    Tesseract.TesseractEnviornment.CustomSearchPath = Stl.GetCurrentDirectory();
                    using (Tesseract.TesseractEngine engine = new Tesseract.TesseractEngine(Stl.GetCurrentDirectory() + "\\", "tur", Tesseract.EngineMode.Default))
                    {
                        if (engine != null)
                        {
                            // SingleBlock makes Process treat the whole image as one uniform block
                            // of text instead of detecting the page layout.
                            engine.DefaultPageSegMode = Tesseract.PageSegMode.SingleBlock;

                            using (var img = Tesseract.Pix.LoadFromMemory(Grp.imgToByteArray(imaj, ImageFormat.Png)))
                            {
                                // Deskew returns a new Pix; it is disposed unused, so the text is
                                // read from the image as loaded.
                                img.Deskew().Dispose();
                                using (var page = engine.Process(img))
                                {
                                    txt = page.GetText();
                                }
                            }
                        }
                        else MessageBox.Show("OCR Başlatılamadı.");
                    }
                }
                catch
                {
                }
            }
            return txt;
        }
        /// <summary>
        /// Returns a deskewed copy of the image by round-tripping it through a fixed deskew.png
        /// file. Any failure returns the same instance that was passed in, so callers cannot assume
        /// they got a new image to dispose.
        /// </summary>
        public Image DeskewImage(Image imaj)
        {
            string tempOCRImgPath;
            Image imgret;
            try
            {
                // Every call uses the same file name, so calls running at once would overwrite
                // each other's output.
                tempOCRImgPath = Stl.GetCurrentDirectory() + "\\deskew.png";
                // File.Delete does nothing when the file is absent, so the first call does not
                // fail here.
                System.IO.File.Delete(tempOCRImgPath);

                using (Tesseract.Pix image = Tesseract.Pix.LoadFromMemory(Grp.imgToByteArray(imaj, ImageFormat.Png)))
                using (Tesseract.Pix deskewed = image.Deskew())
                    deskewed.Save(tempOCRImgPath, Tesseract.ImageFormat.Png);
                // Read from its bytes, so deskew.png is not kept locked for the next call.
                imgret = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempOCRImgPath)));
            }
            catch { imgret = imaj; }
            // The MemoryStream is left open because an Image made by FromStream needs its stream
            // for as long as the image lives.
            return imgret;
        }
    }
}
