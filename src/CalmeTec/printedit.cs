/*
 * Provides a Windows Forms designer for report layouts. A page is drawn in millimetres on a
 * scrolling panel, and a property grid shows the settings of whichever component is active. The
 * constructor reads the screen DPI and scale factor. DuringLoadProcess then rebuilds the shared
 * static structure lists and page model, sizes the page panel and makes the report itself the
 * active component. Changes of the active component flow through OnACtrlChanged into the component
 * list and the property grid. An editing-control hook keeps the data-source and field combo cells
 * of the grid linked to each other. The remaining helpers convert millimetres to pixels, fill
 * combo cells, parse numbers and dates with fallbacks, open file dialogs and classify components
 * by the letter prefix of their names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    public partial class printedit : Form
    {
        private printprogress Ppr;
        private Tools Stl = new Tools();
        private dbConnection Dbc = new dbConnection();

        /// <summary>
        /// Window caption; the constructor copies it into Text after InitializeComponent.
        /// </summary>
        public string Title = "AlviFen Rapor Tasarım 2024.09.07";
        public string DBName = string.Empty;
        public string USName = string.Empty;
        public string Modul = string.Empty;
        public int FormID = -1;

        private string TableName = "yazici";
        /// <summary>
        /// Grid that OnACtrlChanged fills with the active component's values; the constructor
        /// points it at PropertyGrid, and when it is null the grid is not refreshed.
        /// </summary>
        public DataGridView ActiveGrid = null;
        /// <summary>
        /// Field-name combo cell that VDosyaCOnSelectedIndexChanged refills when a data source is
        /// picked in the grid's editing combo box; nothing is refilled while it is null.
        /// </summary>
        public DataGridViewComboBoxCell ActVeri = null;

        public string SelectedItem = string.Empty;

        public bool PanelVSizing = false;
        public int ControlPanelHeight = 0;
        public int OtherPanelsHeight = 0;

        /// <summary>
        /// Seven band kinds, matching MaxBandNum; "Liste" is the fourth entry, matching
        /// ListBandNum.
        /// </summary>
        public List<string> PanelTur = new List<string>() { "Rapor Başı", "Sayfa Başı",
                        "Liste Başı", "Liste", "Liste Özeti", "Rapor Sonu", "Sayfa Sonu" };

        public List<string> ListTotal = new List<string>() { "GenelToplam", "ÖncekiToplam",
            "SayfaToplamı", "Yılno", "Ayno", "Günno", "Günadı", "Ayadı",
            "Yılekle", "Ayekle", "Günekle", "SaatEkle", "DakikaEkle", "Desen" };

        public int MaxBandNum = 7;
        public int ListBandNum = 4;

        public Control activeControl;
        public Point previousLocation;
        public bool LabelVSizing = false;
        public bool LabelHSizing = false;
        public double ScreenZoomFactor = 1.0;
        public int ScreenDpi = 0;

        public string TrueT = "True";
        public string FalseT = "False";

        /// <summary>
        /// Name prefixes of component types. GetPrefixPartOfName keeps only characters at or above
        /// 'A', so a prefix must not contain digits, spaces or punctuation, or it would be cut
        /// short and stop matching.
        /// </summary>
        public string RaporName = "Rapor";
        public string PanelName = "Band";
        public string CizgiName = "Line";
        public string MetinName = "Metin";
        public string SistemName = "Sistem";
        public string VeriName = "Veri";
        public string FormulName = "Formul";
        public int MetinColumn = 17;

        public string FontAdi = "Font Adı";
        public string Punto = "Punto";
        public string Koyu = "Koyu";
        public string Underline = "Alt Çizgi";
        public string Yatik = "Yatık";
        public string ZeminRengi = "Zemin Rengi";
        public string YaziRengi = "Yazı Rengi";
        public string Duzen = "Düzen";
        public string BandYazT = "Bandı Yaz";
        public string YukseklikT = "Yükseklik";
        public string GenislikT = "Genişlik";

        public string DosyaT = "Dosya";
        public string SayfaYerT = "Sayfadaki Yeri";
        public string SayfalarT = "Yazılacak Sayfalar";
        public string SeffafT = "Etrafına Çizgi";
        public string YazdirT = "Yazdır";
        public string DesenT = "Desen";
        public string YaziStiliT = "Yazı Stili";
        public string KalinT = "Kalınlık";
        public string UzunT = "Uzunluk";
        public string YonT = "Yön";
        public string CRenkT = "Çizgi Rengi";
        public string YatayT = "Yatay";
        public string DikeyT = "Dikey";
        public string AfterList = "Listeden Sonra";
        public string PageEnd = "Sayfa Altına";
        public string EveryPage = "Her Sayfada";
        public string LastPage = "Son Sayfada";
        public string SolBosluk = "Sol Boşluk";
        public string UstBosluk = "Üst Boşluk";
        public string SagBosluk = "Sağ Boşluk";
        public string AltBosluk = "Alt Boşluk";
        public string QName = "Sorgu";

        /// <summary>
        /// Data sources offered in the grid. Each one is either a DataTable or a DataGridView, as
        /// chosen by its VariableIsTable flag in GetFieldNames.
        /// </summary>
        public List<Data_Sources> Dsou = new List<Data_Sources>();
        /// <summary>
        /// Names of the system values, filled by FillSistems.
        /// </summary>
        public List<string> Sistems = new List<string>();

        public int RightClickX = 0;
        public int RightClickY = 0;

        public List<VariableComponents> VCmpts = new List<VariableComponents>();

        public int CopyItemMode = 0;

        public string Frm = "{0:f}";

        public char LBracket = '[';
        public char RBracket = ']';
        public char SQuota = '\'';
        public char DQuota = '"';
        public bool mouseDown = false;

        /// <summary>
        /// Controls currently marked as selected; RemoveSelectedItems empties it one control at a
        /// time.
        /// </summary>
        private List<Control> selectedControls = new List<Control>();

        /// <summary>
        /// Rubber-band selection corners; setting selectionStart equal to selectionEnd collapses
        /// the rectangle to zero size.
        /// </summary>
        public Point selectionStart;
        public Point selectionEnd;
        public Rectangle selection;
        public Panel SelectedPanel;

        public string FormFileName = string.Empty;

        public string EvetT = "Evet";
        public string HayirT = "Hayır";

        public string OutOfComponent = string.Empty;
        /// <summary>
        /// Ten query slots.
        /// </summary>
        string[] Queries = new string[10];
        DataTable DFile = new DataTable();

        public ContextMenuStrip FormMenu = null;
        public ContextMenuStrip LoadMenu = null;

        /// <summary>
        /// Win32 call that GetScreenScaleFactor uses to read the current display mode.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool EnumDisplaySettings(string lpszDeviceName, int iModeNum, ref DEVMODE lpDevMode);

        /// <summary>
        /// Static, so these lists and MF are shared by every printedit instance, and
        /// DuringLoadProcess replaces them for all of them.
        /// </summary>
        public static List<CommonProperties> RapS = new List<CommonProperties>();
        public static List<CommonProperties> MetS = new List<CommonProperties>();
        public List<string> lines;
        public static Rapor_Form MF;

        ACtrlChangedClass ActiveComponent = new ACtrlChangedClass();
        printmetinedit pme = new printmetinedit();
        /// <summary>
        /// Editing combo box the grid currently shows, captured in
        /// PropertyGrid_EditingControlShowing and read by VDosyaCOnSelectedIndexChanged.
        /// </summary>
        private DataGridViewComboBoxEditingControl cbec = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ComboBox AllComponents;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridView PropertyGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel Rapor;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.ContextMenuStrip ToolsMenu;
        private System.Windows.Forms.ToolStripMenuItem Yapistir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip RaporTools;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem32;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem33;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ContextMenuStrip BlockTools;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem yerleşimDüzeniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etrafınaÇizgiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hayırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hayırToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yazdırmaYönüToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yatayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dikeyToolStripMenuItem;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem boşToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sayıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tarihToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saatToolStripMenuItem;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.ContextMenuStrip BoyutTools;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem uzunlukDeğeriniDeğiştirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solKenarlarıÖteleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem üstKenarlarıÖteleToolStripMenuItem;

        public printedit()
        {
            // Designer controls must exist before the panel, grid and combo box below are touched.
            InitializeComponent();

            this.Text = Title;

            MainPanel.HorizontalScroll.Enabled = true;
            MainPanel.VerticalScroll.Enabled = true;

            // Horizontal DPI of this form's device, used by every millimetre-to-pixel conversion;
            // at 96 DPI one inch is 96 pixels.
            using (Graphics g = CreateGraphics()) ScreenDpi = (int)g.DpiX;
            ScreenZoomFactor = GetScreenScaleFactor();
            ActiveGrid = PropertyGrid;

            ActiveComponent.ACtrlChanged += OnACtrlChanged;

            // Legal name prefixes checked by IsComponentLegalType; built here because it reads the
            // instance name fields.
            AllTypes = new List<string>() { RaporName, PanelName, MetinName,
                VeriName, SistemName, CizgiName };
        }

        /// <summary>
        /// Mirrors a change of the active component into the UI. The component's name is added to
        /// the component list only if it is missing, so repeated activations never duplicate
        /// entries. The list text then shows that name. The grid is refilled when one is set, and
        /// the control is brought to the front so it draws above overlapping siblings. A null
        /// active control leaves everything unchanged.
        /// </summary>
        private void OnACtrlChanged(object source, MyEventArgs e)
        {
            if (ActiveComponent.ACtrl != null)
            {
                string Aname = ActiveComponent.ACtrl.Name;

                if (AllComponents.Items.IndexOf(Aname) < 0)
                    AllComponents.Items.Add(Aname);

                AllComponents.Text = Aname;

                if (ActiveGrid != null)
                    SetValuesToPropertyGrid(ActiveGrid, ActiveComponent.ACtrl);

                ActiveComponent.ACtrl.BringToFront();
            }
        }

        private List<ListTotals> LTop = new List<ListTotals>();
        private int ListeIndex = -1;
        private int ListeSatirSayisi = 0;
        private int ListeSayfaSatirSayisi = 0;
        private int ListeSayfaSiraNo = 0;
        private int ListeSiraNo = 1;
        private int SayfaNo = 1;
        private int SayfaSayisi = 1;
        private string Cname = string.Empty;
        private string Pname = string.Empty;
        private List<string> Specs = new List<string>();
        private List<string> Vals = new List<string>();
        private List<int> LineInPages = new List<int>();
        private Rapor_Form Rf = new Rapor_Form();
        private double Lih = 0.0;
        private bool FirstPage = true;

        /// <summary>
        /// Resets the designer to a new empty report. The order of steps matters: Alignments must
        /// be filled before any alignment cell or GetAlignment reads it. DrawNewRaporPage sizes the
        /// page from MF, so it runs after MF is recreated and the report defaults and structure are
        /// set up.
        /// </summary>
        public void DuringLoadProcess()
        {
            RapS = new List<CommonProperties>();   // Structure Variables
            MetS = new List<CommonProperties>();   // Metin Structure Variables
            MF = new Rapor_Form();  // Structure Variables

            Alignments = FillTextAlignments();

            FillSistems();
            SetDefaultRaporParams();
            FillRaporStructure();

            AllComponents.Sorted = true;

            DrawNewRaporPage();
            // Makes the report panel the active component through ActiveComponent, whose
            // ACtrlChanged event is handled by OnACtrlChanged.
            ActiveComponent.SetACtrl = Rapor;
            AllComponents.Text = RaporName;

            // Gives the text editor its back reference to this form before it builds its nodes.
            pme.pe = this;
            pme.MakeNodes();
        }

        /// <summary>
        /// Each AddStructure helper appends pairs of internal property name and displayed caption
        /// to the given structure list, using one CommonProperties variable that is filled again
        /// before each Add.
        /// </summary>
        void AddStructureMarj(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "SolMarj";
            cpi.PropertyDescription = "Sol Marj";
            MS.Add(cpi);
            cpi.PropertyName = "UstMarj";
            cpi.PropertyDescription = "Üst Marj";
            MS.Add(cpi);
        }

        void AddStructurePaper(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "Kagit";
            cpi.PropertyDescription = "Kağıt";
            MS.Add(cpi);
            cpi.PropertyName = "Orient";
            cpi.PropertyDescription = "Yazma Şekli";
            MS.Add(cpi);
            cpi.PropertyName = QName;
            cpi.PropertyDescription = QName;
            MS.Add(cpi);
        }

        void AddStructureSize(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "Genislik";
            cpi.PropertyDescription = GenislikT;
            MS.Add(cpi);
            cpi.PropertyName = "Yukseklik";
            cpi.PropertyDescription = YukseklikT;
            MS.Add(cpi);
        }

        void AddStructurePos(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "SolBosluk";
            cpi.PropertyDescription = SolBosluk;
            MS.Add(cpi);
            cpi.PropertyName = "UstBosluk";
            cpi.PropertyDescription = UstBosluk;
            MS.Add(cpi);
        }

        void AddStructurePosBottom(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "SagBosluk";
            cpi.PropertyDescription = SagBosluk;
            MS.Add(cpi);
            cpi.PropertyName = "AltBosluk";
            cpi.PropertyDescription = AltBosluk;
            MS.Add(cpi);
        }

        void AddStructureTextProp(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();

            cpi.PropertyName = "Fontname";
            cpi.PropertyDescription = "Font Adı";
            MS.Add(cpi);
            cpi.PropertyName = "Fontsize";
            cpi.PropertyDescription = "Punto";
            MS.Add(cpi);
            cpi.PropertyName = "Bold";
            cpi.PropertyDescription = "Koyu";
            MS.Add(cpi);
            cpi.PropertyName = "Underline";
            cpi.PropertyDescription = "Alt Çizgi";
            MS.Add(cpi);
            cpi.PropertyName = "Italic";
            cpi.PropertyDescription = "Yatık";
            MS.Add(cpi);
            cpi.PropertyName = "Backcolor";
            cpi.PropertyDescription = "Zemin Rengi";
            MS.Add(cpi);
            cpi.PropertyName = "Forecolor";
            cpi.PropertyDescription = "Yazı Rengi";
            MS.Add(cpi);
            cpi.PropertyName = "Align";
            cpi.PropertyDescription = "Düzen";
            MS.Add(cpi);
        }

        /// <summary>
        /// Unlike the helpers above, the last three entries here use the caption fields themselves
        /// as PropertyName, so their internal names are Turkish captions.
        /// </summary>
        void AddStructureMetinCommons(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();
            cpi.PropertyName = "Seffaf";
            cpi.PropertyDescription = SeffafT;
            MS.Add(cpi);
            cpi.PropertyName = "Yazdir";
            cpi.PropertyDescription = YazdirT;
            MS.Add(cpi);
            cpi.PropertyName = YaziStiliT;
            cpi.PropertyDescription = "Yazı Stili";
            MS.Add(cpi);
            cpi.PropertyName = DesenT;
            cpi.PropertyDescription = "Desen";
            MS.Add(cpi);
            cpi.PropertyName = YonT;
            cpi.PropertyDescription = YonT;
            MS.Add(cpi);
        }

        /// <summary>
        /// Adds a single Text entry whose caption is the type name passed in.
        /// </summary>
        void AddStructureMetin(ref List<CommonProperties> MS, string Name)
        {
            CommonProperties cpi = new CommonProperties();
            cpi.PropertyName = "Text";
            cpi.PropertyDescription = Name;
            MS.Add(cpi);
        }

        void AddStructureSistem(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();
            cpi.PropertyName = "Sistem";
            cpi.PropertyDescription = SistemName;
            MS.Add(cpi);
        }

        void AddStructureVeri(ref List<CommonProperties> MS)
        {
            CommonProperties cpi = new CommonProperties();
            cpi.PropertyName = DosyaT;
            cpi.PropertyDescription = DosyaT;
            MS.Add(cpi);
            cpi.PropertyName = VeriName;
            cpi.PropertyDescription = VeriName;
            MS.Add(cpi);
        }

        private void printedit_Load(object sender, EventArgs e)
        {
            // Mono sets up the page's scroll bars only in a layout of the page panel once the
            // designer shows; the program's window is already showing when it opens the designer.
            MainPanel.PerformLayout();
        }

        /// <summary>
        /// Sizes the page panel to the report page. Page width and height in millimetres become
        /// pixels; for example, 210 x 297 mm at 96 DPI gives 794 x 1123. The scroll area is set two
        /// pixels smaller than the page. The panel height is capped at the space from the component
        /// list's top to the grid's bottom. The width adds the vertical scroll bar's width when
        /// that bar shows, and is capped so the panel ends at the form's right edge.
        /// </summary>
        private void DrawNewRaporPage()
        {
            // Clears any earlier scroll margin so only AutoScrollMinSize decides the scroll range.
            MainPanel.SetAutoScrollMargin(0, 0);

            int SyfW = mmToPixel(MF.Genislik);
            int SyfH = mmToPixel(MF.Yukseklik);

            MainPanel.AutoScrollMinSize = new Size(SyfW - 2, SyfH - 2);

            if (SyfH > (PropertyGrid.Bottom - AllComponents.Top))
                MainPanel.Height = PropertyGrid.Bottom - AllComponents.Top;
            else
                MainPanel.Height = SyfH;

            int addSize = MainPanel.VerticalScroll.Visible ?
                SystemInformation.VerticalScrollBarWidth + 2 : 0;

            if ((MainPanel.Left + SyfW + addSize) > this.Width)
                MainPanel.Width = this.Width - MainPanel.Left;
            else
                MainPanel.Width = SyfW + addSize;
        }

        /// <summary>
        /// Takes controls off the selection list from the front until it is empty, invalidating
        /// each so it repaints after leaving the list.
        /// </summary>
        private void RemoveSelectedItems()
        {
            while (selectedControls.Count > 0)
            {
                Control cp = selectedControls[0];
                selectedControls.Remove(cp);
                cp.Invalidate();
            }
        }

        /// <summary>
        /// Clears the selection list, collapses the selection rectangle and repaints the panel that
        /// held it, when there is one.
        /// </summary>
        private void ResetSelectedItems()
        {
            RemoveSelectedItems();
            selectionStart = selectionEnd;
            if (SelectedPanel != null)
                SelectedPanel.Invalidate();
        }

        /// <summary>
        /// Millimetres to inches; 25.4 mm make one inch.
        /// </summary>
        public double mmtoInch(double mm)
        {
            return mm / 25.4f;
        }

        /// <summary>
        /// Inches to screen pixels at ScreenDpi, rounded to the nearest integer by Convert.ToInt32.
        /// </summary>
        public int InchToPixel(double inch)
        {
            return Convert.ToInt32(inch * ScreenDpi);
        }

        /// <summary>
        /// Example: 100 mm at 96 DPI is 3.937 inches, which gives 377.95 and rounds to 378 pixels.
        /// </summary>
        public int mmToPixel(double mm)
        {
            return InchToPixel(mmtoInch(mm));
        }

        /// <summary>
        /// Inverse of mmToPixel without rounding: 378 pixels at 96 DPI give 100.01 mm. ScreenDpi
        /// must be set first, which the constructor does.
        /// </summary>
        public double PixelTomm(int Pixel)
        {
            return (Pixel * 25.4) / ScreenDpi;
        }

        /// <summary>
        /// Rounds to two decimals; 12.3456 becomes 12.35.
        /// </summary>
        private double MakeTwoDigits(double Value)
        {
            return Math.Round(Value * 100) / 100;
        }

        /// <summary>
        /// Compares the client area's screen rectangle with the window's outer position. The top
        /// offset is the title bar height and the left offset is the border width.
        /// </summary>
        private void GetFormEdges(ref int TitleHeight, ref int Edgewidth)
        {
            Rectangle FormRectangle = this.RectangleToScreen(this.ClientRectangle);
            TitleHeight = FormRectangle.Top - this.Top;
            Edgewidth = FormRectangle.Left - this.Left;
        }

        /// <summary>
        /// Sets a page template image as the report background. Only images with a vertical
        /// resolution from 96 to 100 DPI are accepted; any other image is disposed and a message is
        /// shown. A missing file is ignored without a message.
        /// </summary>
        private void DrawBackground(string FileName)
        {
            if (File.Exists(FileName))
            {
                Image some_image = Image.FromFile(FileName);
                if (some_image.VerticalResolution >= 96 && some_image.VerticalResolution <= 100)
                    Rapor.BackgroundImage = some_image;
                else
                {
                    some_image.Dispose();
                    MessageBox.Show("Sablon Dosyası 100 Dpi ile taratılmış olmalıdır.");
                }
            }
        }

        private void DeleteBacground()
        {
            Rapor.BackgroundImage = null;
        }

        /// <summary>
        /// Ratio of the physical width of the primary screen to the width Windows Forms reports.
        /// Mode number -1 asks EnumDisplaySettings for the current mode, and dmSize must be filled
        /// before the call, as the Win32 API requires. For example, 1920 physical pixels seen as
        /// 1536 give 1.25.
        /// </summary>
        public double GetScreenScaleFactor()
        {
            DEVMODE vDevMode = new DEVMODE();
            vDevMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            EnumDisplaySettings(Screen.PrimaryScreen.DeviceName, -1, ref vDevMode);
            return (double)vDevMode.dmPelsWidth /
                Screen.PrimaryScreen.Bounds.Width;
        }

        /// <summary>
        /// Refills a combo cell with a leading blank item, so that no source can be chosen,
        /// followed by every data source's table name in list order.
        /// </summary>
        private void GetDataSources(DataGridViewComboBoxCell CB)
        {
            CB.Items.Clear();
            CB.Items.Add("");
            for (int j = 0; j < Dsou.Count(); j++)
                CB.Items.Add(Dsou[j].TableName);
        }

        private bool IsDataSourceContainsTheName(string TableName)
        {
            for (int j = 0; j < Dsou.Count(); j++)
                if (Dsou[j].TableName == TableName)
                    return true;
            return false;
        }

        /// <summary>
        /// The grid reuses the same editing control for each edit, so the handler is removed before
        /// it is added. This keeps it attached exactly once instead of once per edit.
        /// </summary>
        private void PropertyGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                cbec = e.Control as DataGridViewComboBoxEditingControl;
                cbec.SelectedIndexChanged -= new EventHandler(VDosyaCOnSelectedIndexChanged);
                cbec.SelectedIndexChanged += new EventHandler(VDosyaCOnSelectedIndexChanged);
            }
        }

        /// <summary>
        /// Refills a field combo cell for another data source and keeps its value only when that
        /// value still exists in the new item list. Clearing the value first keeps the cell from
        /// holding a value that is missing from its items while the list is rebuilt.
        /// </summary>
        private void FillEditControlItems(DataGridViewComboBoxCell CB, string FieldName)
        {
            var Value = CB.Value;
            CB.Value = string.Empty;
            GetFieldNames(CB, FieldName);
            if (CB.Items.IndexOf(Value) >= 0)
                CB.Value = Value;
        }

        /// <summary>
        /// Acts only when the chosen item is a known data source name. The blank item added by
        /// GetDataSources never matches, so picking it leaves the field list unchanged.
        /// </summary>
        private void VDosyaCOnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbec != null && IsDataSourceContainsTheName(cbec.SelectedItem.ToString()))
            {
                if (ActVeri != null)
                {
                    FillEditControlItems(ActVeri, cbec.SelectedItem.ToString());
                }
            }
        }

        /// <summary>
        /// Lists the field names of the named source: column names of its DataTable when
        /// VariableIsTable is set, otherwise column names of its DataGridView. If several sources
        /// share the name, all their columns are added.
        /// </summary>
        private void GetFieldNames(DataGridViewComboBoxCell CB, string TableName)
        {
            CB.Items.Clear();
            for (int j = 0; j < Dsou.Count(); j++)
                if (Dsou[j].TableName == TableName)
                {
                    if (Dsou[j].VariableIsTable)
                    {
                        for (int k = 0; k < Dsou[j].dt.Columns.Count; k++)
                            CB.Items.Add(Dsou[j].dt.Columns[k].ColumnName);
                    }
                    else
                    {
                        for (int k = 0; k < Dsou[j].dg.Columns.Count; k++)
                            CB.Items.Add(Dsou[j].dg.Columns[k].Name);
                    }
                }
        }

        /// <summary>
        /// Adds every Color property whose type is Color, which are the named static colours such
        /// as Red or Transparent. The instance properties R, G, B and A are skipped by the type
        /// check. Items are appended without clearing first.
        /// </summary>
        private void GetSystemColors(DataGridViewComboBoxCell CB)
        {
            PropertyInfo[] fInfoService = typeof(Color).GetProperties();
            foreach (PropertyInfo fInfo in fInfoService)
            {
                if (fInfo.PropertyType.FullName == "System.Drawing.Color")
                    CB.Items.Add(fInfo.Name);
            }
        }

        /// <summary>
        /// Appends the name of each font family installed on the system, without clearing first.
        /// </summary>
        private void GetSystemFonts(DataGridViewComboBoxCell CB)
        {
            foreach (FontFamily someFont in System.Drawing.FontFamily.Families)
            {
                CB.Items.Add(someFont.Name);
            }
        }

        /// <summary>
        /// Rebuilds the system value names: nine fixed names, then the query names numbered 1 to 9,
        /// for 18 entries in all.
        /// </summary>
        private void FillSistems()
        {
            Sistems.Clear();
            Sistems.Add("ListeSatırSayısı");
            Sistems.Add("ListeSayfaSatırSayısı");
            Sistems.Add("ListeSayfaSıraNo");
            Sistems.Add("ListeSıraNo");
            Sistems.Add("SayfaNo");
            Sistems.Add("SayfaSayısı");
            Sistems.Add("Tarih");
            Sistems.Add("Saat");
            Sistems.Add("KullanıcıAdı");
            for (int j = 1; j < 10; j++)
                Sistems.Add(QName + j.ToString());
        }

        public List<string> Alignments;

        /// <summary>
        /// Copies the alignment names into a combo cell in list order. GetAlignment depends on that
        /// order to map a name back to its value.
        /// </summary>
        private void GetTextAlignments(DataGridViewComboBoxCell CB)
        {
            CB.Items.Clear();
            for (int j = 0; j < Alignments.Count; j++)
                CB.Items.Add(Alignments[j]);
        }

        /// <summary>
        /// Only the three middle alignments are offered; their order must match the Aligns array in
        /// GetAlignment.
        /// </summary>
        private List<string> FillTextAlignments()
        {
            List<string> Alignment = new List<string>();
            Alignment.Add(ContentAlignment.MiddleLeft.ToString());
            Alignment.Add(ContentAlignment.MiddleCenter.ToString());
            Alignment.Add(ContentAlignment.MiddleRight.ToString());
            return Alignment;
        }

        /// <summary>
        /// Maps an alignment name to its value by its position in Alignments. Any unknown or empty
        /// text falls back to MiddleLeft, so "MiddleRight" maps to index 2 and "TopLeft" to the
        /// default.
        /// </summary>
        private ContentAlignment GetAlignment(string AText)
        {
            ContentAlignment Ca = ContentAlignment.MiddleLeft;
            ContentAlignment[] Aligns =
            {
                ContentAlignment.MiddleLeft,
                ContentAlignment.MiddleCenter,
                ContentAlignment.MiddleRight};

            int j = Alignments.IndexOf(AText);

            if (j >= 0 && j <= 2)
                Ca = Aligns[j];

            return Ca;
        }

        /// <summary>
        /// Null or empty text and text that fails to convert, such as "12a", return Def. Overflow
        /// beyond the int range also returns Def, because every exception is swallowed.
        /// </summary>
        public int StrToIntDef(string str, int Def)
        {
            int Result = Def;
            try
            {
                if (!string.IsNullOrEmpty(str))
                    Result = Convert.ToInt32(str);
            }
            catch { }
            return Result;
        }

        public double StrToDoubleDef(string str, double Def)
        {
            double Result = Def;
            try
            {
                Result = Convert.ToDouble(str);
            }
            catch { }
            return Result;
        }

        /// <summary>
        /// Returns Def when conversion throws. A null string gives DateTime.MinValue, because
        /// Convert.ToDateTime returns that for null.
        /// </summary>
        public DateTime StrToDateTimeDef(string str, DateTime Def)
        {
            DateTime Result = Def;
            try
            {
                Result = Convert.ToDateTime(str);
            }
            catch { }
            return Result;
        }

        public bool IsBetweenNumbers(char S)
        {
            bool Result = false;

            if (S >= '0' && S <= '9') Result = true;
            return Result;
        }

        /// <summary>
        /// Parses a number even when text is attached to it. The plain conversion is tried first.
        /// If it yields Def, a number is built from the leading characters and converted again. The
        /// text must start with '-' or a digit. Every '.' is skipped, the first ',' is kept, and
        /// the scan stops at a second ',', a space or any other non-digit. For example, "1.234,56
        /// TL" gives "1234,56", which is then converted with the current culture.
        /// </summary>
        public double SpecialStrToFloatDef(string Str, double Def)
        {
            double Result = Def;
            // A result equal to Def cannot be told apart from failure, so it also goes through the
            // manual scan below.
            if (StrToDoubleDef(Str, Def) != Def)
            {
                Result = StrToDoubleDef(Str, Def);
                return Result;
            }

            string s = string.Empty;
            if (Str.Length > 0)
            {
                bool Snif = true;
                // Trim turns a space into an empty string, which the checks below treat as an end
                // of the number.
                var St = Str.Substring(0, 1).Trim();
                if (St == "-" || (St.Length > 0 && IsBetweenNumbers(St[0])))
                {
                    s = St;
                    for (int i = 1; i < Str.Length; i++)
                    {
                        St = Str.Substring(i, 1).Trim();
                        if (St != ".")
                        {
                            if (St == ",")
                            {
                                if (Snif)
                                {
                                    s += St; Snif = false;
                                }
                                else
                                    break;
                            }
                            else
                            {
                                if (St.Length == 0 || !IsBetweenNumbers(St[0]))
                                    break;
                                else
                                    s += St;
                            }
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(s))
                Result = Def;
            else
                Result = StrToDoubleDef(s, Def);
            return Result;
        }

        /// <summary>
        /// Folder of the running assembly, not the process working directory.
        /// </summary>
        public string GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Shows an open dialog for a single file. Izah is both the filter description and the
        /// start of the title. The file does not need to exist. FileName changes and true is
        /// returned only when the user confirms.
        /// </summary>
        public bool GetFileName(string Izah, string Filter, string InitialDir,
            ref string FileName)
        {
            bool Result = false;
            OpenFileDialog FileDialog = new OpenFileDialog();

            if (InitialDir.Length > 0)
                FileDialog.InitialDirectory = InitialDir;
            FileDialog.Filter = Izah + "|" + Filter;
            FileDialog.FilterIndex = 1;
            FileDialog.RestoreDirectory = true;
            FileDialog.CheckFileExists = false;
            FileDialog.Title = Izah + " seçiniz";
            FileDialog.Multiselect = false;

            if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileName = FileDialog.FileName;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Save dialog counterpart of GetFileName that also pre-fills the dialog with the current
        /// FileName.
        /// </summary>
        public bool GetSaveFileName(string Izah, string Filter, string InitialDir,
            ref string FileName)
        {
            bool Result = false;
            SaveFileDialog FileDialog = new SaveFileDialog();

            if (InitialDir.Length > 0)
                FileDialog.InitialDirectory = InitialDir;
            FileDialog.Filter = Izah + "|" + Filter;
            FileDialog.FilterIndex = 1;
            FileDialog.RestoreDirectory = true;
            FileDialog.CheckFileExists = false;
            FileDialog.FileName = FileName;
            FileDialog.Title = Izah + " seçiniz";

            if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileName = FileDialog.FileName;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Drops every control character below a space except tab, so any real CR and LF in Str are
        /// removed. It then turns each 'â' into LF and each 'é' into CR, so line breaks come only
        /// from those two characters.
        /// </summary>
        public string TrimMemoFormattedText(string Str)
        {
            string Result = string.Empty;

            int i = 0;
            while (i < Str.Length)
            {
                if (Str[i] >= ' ' || Str[i] == '\t')
                    Result += Str[i];
                i++;
            }

            return Result.Replace('â', '\n').Replace('é', '\r');
        }

        /// <summary>
        /// Returns the leading run of characters at or above 'A' and stops at the first digit,
        /// space or punctuation mark. "Metin12" gives "Metin"; a name starting with a digit gives
        /// an empty string.
        /// </summary>
        private string GetPrefixPartOfName(string Name)
        {
            string Result = string.Empty;

            for (int i = 0; i < Name.Length; i++)
                if (Name[i] >= 'A')
                    Result += Name[i];
                else
                {
                    break;
                }
            return Result;
        }

        public List<string> AllTypes;

        /// <summary>
        /// True only when the name's prefix equals one of AllTypes, so "Veri3" passes and "Veri_3"
        /// passes as well, because the cut stops at '_'.
        /// </summary>
        private bool IsComponentLegalType(string Name)
        {
            string s = GetPrefixPartOfName(Name);
            for (int j = 0; j < AllTypes.Count; j++)
                if (s == AllTypes[j])
                    return true;
            return false;
        }

        /// <summary>
        /// Components whose prefix is the page panel's name, the report or a band are treated as
        /// parents that can hold other components.
        /// </summary>
        private bool IsComponentParentType(string Name)
        {
            string s = GetPrefixPartOfName(Name);

            if (s == MainPanel.Name || s == RaporName || s == PanelName)
                return true;
            else
                return false;
        }
    }
}
