// Stand-in for the Tesseract .NET wrapper, which no registry here serves: only the members that
// OCRFuncs calls. The work is done by Debian's Tesseract and Leptonica through their C API.
using System;
using System.Runtime.InteropServices;

namespace Tesseract
{
    public enum PageIteratorLevel { Block = 0, Para = 1, TextLine = 2, Word = 3, Symbol = 4 }

    public enum EngineMode { TesseractOnly = 0, LstmOnly = 1, TesseractAndLstm = 2, Default = 3 }

    public enum PageSegMode { Auto = 3, SingleBlock = 6 }

    public enum ImageFormat { Png = 3 }

    public struct Rect
    {
        public int X1, Y1, Width, Height;
        public int X2 => X1 + Width;
        public int Y2 => Y1 + Height;
    }

    public static class TesseractEnviornment
    {
        // Where the wrapper looks for its native libraries; the system's are used here.
        public static string CustomSearchPath { get; set; }
    }

    internal static class Native
    {
        const string Tess = "libtesseract.so.5";
        const string Lept = "liblept.so.5";

        [DllImport(Tess)] public static extern IntPtr TessBaseAPICreate();
        [DllImport(Tess)] public static extern int TessBaseAPIInit2(IntPtr h, string datapath, string language, int oem);
        [DllImport(Tess)] public static extern void TessBaseAPISetPageSegMode(IntPtr h, int mode);
        [DllImport(Tess)] public static extern void TessBaseAPISetImage2(IntPtr h, IntPtr pix);
        [DllImport(Tess)] public static extern int TessBaseAPIRecognize(IntPtr h, IntPtr monitor);
        [DllImport(Tess)] public static extern IntPtr TessBaseAPIGetUTF8Text(IntPtr h);
        [DllImport(Tess)] public static extern IntPtr TessBaseAPIGetIterator(IntPtr h);
        [DllImport(Tess)] public static extern void TessBaseAPIClear(IntPtr h);
        [DllImport(Tess)] public static extern void TessBaseAPIEnd(IntPtr h);
        [DllImport(Tess)] public static extern void TessBaseAPIDelete(IntPtr h);
        [DllImport(Tess)] public static extern void TessDeleteText(IntPtr text);
        [DllImport(Tess)] public static extern IntPtr TessResultIteratorGetPageIterator(IntPtr ri);
        [DllImport(Tess)] public static extern IntPtr TessResultIteratorGetUTF8Text(IntPtr ri, int level);
        [DllImport(Tess)] public static extern void TessResultIteratorDelete(IntPtr ri);
        [DllImport(Tess)] public static extern void TessPageIteratorBegin(IntPtr pi);
        [DllImport(Tess)] public static extern int TessPageIteratorNext(IntPtr pi, int level);
        [DllImport(Tess)] public static extern int TessPageIteratorBoundingBox(IntPtr pi, int level, out int left, out int top, out int right, out int bottom);

        [DllImport(Lept)] public static extern IntPtr pixReadMem(byte[] data, UIntPtr size);
        [DllImport(Lept)] public static extern IntPtr pixDeskew(IntPtr pix, int redsearch);
        [DllImport(Lept)] public static extern int pixWrite(string filename, IntPtr pix, int format);
        [DllImport(Lept)] public static extern void pixDestroy(ref IntPtr pix);

        public static string TakeText(IntPtr p)
        {
            if (p == IntPtr.Zero)
                return null;
            int n = 0;
            while (Marshal.ReadByte(p, n) != 0) n++;
            byte[] b = new byte[n];
            Marshal.Copy(p, b, 0, n);
            TessDeleteText(p);
            return System.Text.Encoding.UTF8.GetString(b);
        }

        // The callers build Windows paths ("dir\\"); the native libraries need '/'.
        public static string UnixPath(string Path) => Path.Replace('\\', '/');
    }

    public sealed class Pix : IDisposable
    {
        internal IntPtr Handle;

        private Pix(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException("Resim okunamadı.");
            Handle = handle;
        }

        public static Pix LoadFromMemory(byte[] bytes) => new Pix(Native.pixReadMem(bytes, (UIntPtr)bytes.Length));

        public Pix Deskew() => new Pix(Native.pixDeskew(Handle, 0));

        public void Save(string filename, ImageFormat format)
        {
            if (Native.pixWrite(Native.UnixPath(filename), Handle, (int)format) != 0)
                throw new System.IO.IOException("Resim kaydedilemedi: " + filename);
        }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
                Native.pixDestroy(ref Handle);
        }
    }

    public sealed class TesseractEngine : IDisposable
    {
        private IntPtr Handle;

        public PageSegMode DefaultPageSegMode { get; set; } = PageSegMode.Auto;

        public TesseractEngine(string datapath, string language) : this(datapath, language, EngineMode.Default) { }

        public TesseractEngine(string datapath, string language, EngineMode engineMode)
        {
            Handle = Native.TessBaseAPICreate();
            if (Native.TessBaseAPIInit2(Handle, Native.UnixPath(datapath), language, (int)engineMode) != 0)
            {
                Dispose();
                throw new InvalidOperationException("Tesseract başlatılamadı: " + datapath + " " + language);
            }
        }

        /// <summary>
        /// Unlike the Tesseract .NET wrapper, which throws InvalidOperationException when an image
        /// is processed while a Page from the same engine is still undisposed, this stub does not
        /// check. Instead it sets the new image on the shared handle, which replaces the results an
        /// earlier Page reads.
        /// </summary>
        public Page Process(Pix image)
        {
            Native.TessBaseAPISetPageSegMode(Handle, (int)DefaultPageSegMode);
            Native.TessBaseAPISetImage2(Handle, image.Handle);
            if (Native.TessBaseAPIRecognize(Handle, IntPtr.Zero) != 0)
                throw new InvalidOperationException("Tanıma başarısız.");
            return new Page(Handle);
        }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                Native.TessBaseAPIEnd(Handle);
                Native.TessBaseAPIDelete(Handle);
                Handle = IntPtr.Zero;
            }
        }
    }

    public sealed class Page : IDisposable
    {
        private IntPtr Api;

        internal Page(IntPtr api) { Api = api; }

        public string GetText() => Native.TakeText(Native.TessBaseAPIGetUTF8Text(Api));

        public ResultIterator GetIterator() => new ResultIterator(Native.TessBaseAPIGetIterator(Api));

        public void Dispose()
        {
            if (Api != IntPtr.Zero)
                Native.TessBaseAPIClear(Api);
            Api = IntPtr.Zero;
        }
    }

    public sealed class ResultIterator : IDisposable
    {
        private IntPtr Handle;
        private IntPtr PageIt;

        internal ResultIterator(IntPtr handle)
        {
            Handle = handle;
            PageIt = handle == IntPtr.Zero ? IntPtr.Zero : Native.TessResultIteratorGetPageIterator(handle);
        }

        public void Begin()
        {
            if (PageIt != IntPtr.Zero)
                Native.TessPageIteratorBegin(PageIt);
        }

        public bool Next(PageIteratorLevel level) => PageIt != IntPtr.Zero && Native.TessPageIteratorNext(PageIt, (int)level) != 0;

        public bool TryGetBoundingBox(PageIteratorLevel level, out Rect bounds)
        {
            bounds = new Rect();
            if (PageIt == IntPtr.Zero || Native.TessPageIteratorBoundingBox(PageIt, (int)level, out int l, out int t, out int r, out int b) == 0)
                return false;
            bounds = new Rect() { X1 = l, Y1 = t, Width = r - l, Height = b - t };
            return true;
        }

        public string GetText(PageIteratorLevel level) => Handle == IntPtr.Zero ? null : Native.TakeText(Native.TessResultIteratorGetUTF8Text(Handle, (int)level));

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
                Native.TessResultIteratorDelete(Handle);
            Handle = IntPtr.Zero;
            PageIt = IntPtr.Zero;
        }
    }
}
