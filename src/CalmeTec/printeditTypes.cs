/*
 * Holds the plain data types that the report designer passes between its forms. It also holds a
 * holder that raises an event every time the active control is assigned. Last, it mirrors the
 * Windows DEVMODE structure with a sequential ANSI layout for native printer calls.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    /// <summary>
    /// Bir özelliğin adı ve açıklaması. Struct: her MS.Add kendi kopyasını saklar.
    /// </summary>
    public struct CommonProperties
    {
        public string PropertyName;
        public string PropertyDescription;
    }

    /// <summary>
    /// Rapor satırından okunan sayfa ölçüleri (mm). MakePageFace ref ile aldığı için alanlar.
    /// </summary>
    public class Rapor_Form
    {
        public double SolMarj, UstMarj, SolBosluk, UstBosluk, SagBosluk, AltBosluk, Genislik, Yukseklik;
        public string Sayfa, SayfaSekli, Sorgular;
    }

    /// <summary>
    /// Carries no data, so an ACtrlChanged handler must read ACtrl from the sender to learn the new
    /// control.
    /// </summary>
    public class MyEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Aktif bileşeni tutar; her atamada ACtrlChanged olayını verir.
    /// </summary>
    public class ACtrlChangedClass
    {
        /// <summary>
        /// Starts as null, so ACtrl gives null until SetACtrl is first assigned.
        /// </summary>
        private Control actrl = null;
        public event EventHandler<MyEventArgs> ACtrlChanged;

        public Control ACtrl
        {
            get { return actrl; }
        }

        /// <summary>
        /// A write-only property. It does not compare the old and new values, so assigning the same
        /// control again still raises ACtrlChanged.
        /// </summary>
        public Control SetACtrl
        {
            set
            {
                actrl = value;
                // Raised after the field is stored, so handlers that read ACtrl already see the
                // new control. With no subscribers, the null-conditional call does nothing.
                ACtrlChanged?.Invoke(this, new MyEventArgs());
            }
        }
    }

    /// <summary>
    /// A value type, so an entry read out of a list is a copy, and changing that copy leaves the
    /// stored entry unchanged.
    /// </summary>
    public struct VariableComponents
    {
        public int Index;
        public string Cname;
        public string Pname;
        public string Type;
        public string Text;
        public string Value;
    }

    public class ListTotals
    {
        public string Name = string.Empty;
        public double GenelToplam = 0;
        public double DevirToplam = 0;
        public double SayfaToplam = 0;
    }

    public class Data_Sources
    {
        public string TableName = string.Empty;
        /// <summary>
        /// Chooses which object holds the columns. When this is true, printmetinedit reads the
        /// columns of dt; when it is false, it reads those of dg. A source whose chosen object is
        /// null adds no columns.
        /// </summary>
        public bool VariableIsTable = true;
        public DataTable dt = null;
        public DataGridView dg = null;
        public int CurrentRow = 0;
    }

    /// <summary>
    /// The layout is sequential with ANSI strings, so each ByValTStr field is marshalled as 32
    /// inline single-byte characters, in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEVMODE
    {
        /// <summary>
        /// A fixed 32-character inline buffer. A longer name is cut to fit when the struct is
        /// marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmDeviceName;
        public short dmSpecVersion;
        public short dmDriverVersion;
        public short dmSize;
        public short dmDriverExtra;
        public int dmFields;
        public int dmPositionX;
        public int dmPositionY;
        public int dmDisplayOrientation;
        public int dmDisplayFixedOutput;
        public short dmColor;
        public short dmDuplex;
        public short dmYResolution;
        public short dmTTOption;
        public short dmCollate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmFormName;
        public short dmLogPixels;
        public int dmBitsPerPel;
        public int dmPelsWidth;
        public int dmPelsHeight;
        public int dmDisplayFlags;
        public int dmDisplayFrequency;
        public int dmICMMethod;
        public int dmICMIntent;
        public int dmMediaType;
        public int dmDitherType;
        public int dmReserved1;
        public int dmReserved2;
        public int dmPanningWidth;
        public int dmPanningHeight;
    }
}
