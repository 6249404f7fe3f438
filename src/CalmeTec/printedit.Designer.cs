using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using talleto.Properties;

using MySql.Data.MySqlClient;

namespace talleto.CalmeTec;
public partial class printedit : Form
{
    /// <summary>
    /// Builds every control; KeyPreview lets the form's KeyDown handler receive keys first.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(printedit));
        this.panel1 = new Panel();
        this.button14 = new Button();
        this.label1 = new Label();
        this.button13 = new Button();
        this.button11 = new Button();
        this.button7 = new Button();
        this.ımageList1 = new ImageList(this.components);
        this.button6 = new Button();
        this.button5 = new Button();
        this.button2 = new Button();
        this.button1 = new Button();
        this.button8 = new Button();
        this.panel2 = new Panel();
        this.button12 = new Button();
        this.button4 = new Button();
        this.button9 = new Button();
        this.button10 = new Button();
        this.AllComponents = new ComboBox();
        this.button3 = new Button();
        this.PropertyGrid = new DataGridView();
        this.Column1 = new DataGridViewTextBoxColumn();
        this.Column2 = new DataGridViewTextBoxColumn();
        this.MainPanel = new Panel();
        this.Rapor = new Panel();
        this.ToolsMenu = new ContextMenuStrip(this.components);
        this.Yapistir = new ToolStripMenuItem();
        this.toolStripSeparator1 = new ToolStripSeparator();
        this.toolStripMenuItem1 = new ToolStripMenuItem();
        this.toolStripMenuItem2 = new ToolStripMenuItem();
        this.toolStripMenuItem5 = new ToolStripMenuItem();
        this.toolStripMenuItem34 = new ToolStripMenuItem();
        this.toolStripSeparator2 = new ToolStripSeparator();
        this.toolStripMenuItem3 = new ToolStripMenuItem();
        this.toolStripMenuItem4 = new ToolStripMenuItem();
        this.RaporTools = new ContextMenuStrip(this.components);
        this.toolStripMenuItem6 = new ToolStripMenuItem();
        this.toolStripSeparator3 = new ToolStripSeparator();
        this.toolStripMenuItem7 = new ToolStripMenuItem();
        this.toolStripMenuItem8 = new ToolStripMenuItem();
        this.toolStripMenuItem9 = new ToolStripMenuItem();
        this.toolStripMenuItem32 = new ToolStripMenuItem();
        this.toolStripMenuItem33 = new ToolStripMenuItem();
        this.toolStripMenuItem10 = new ToolStripMenuItem();
        this.toolStripMenuItem11 = new ToolStripMenuItem();
        this.printDocument1 = new PrintDocument();
        this.BlockTools = new ContextMenuStrip(this.components);
        this.toolStripMenuItem23 = new ToolStripMenuItem();
        this.toolStripMenuItem24 = new ToolStripMenuItem();
        this.toolStripMenuItem25 = new ToolStripMenuItem();
        this.toolStripSeparator4 = new ToolStripSeparator();
        this.toolStripMenuItem12 = new ToolStripMenuItem();
        this.toolStripMenuItem13 = new ToolStripMenuItem();
        this.toolStripMenuItem14 = new ToolStripMenuItem();
        this.toolStripMenuItem15 = new ToolStripMenuItem();
        this.toolStripMenuItem18 = new ToolStripMenuItem();
        this.toolStripMenuItem19 = new ToolStripMenuItem();
        this.toolStripMenuItem16 = new ToolStripMenuItem();
        this.toolStripMenuItem17 = new ToolStripMenuItem();
        this.toolStripMenuItem26 = new ToolStripMenuItem();
        this.toolStripMenuItem31 = new ToolStripMenuItem();
        this.toolStripSeparator5 = new ToolStripSeparator();
        this.toolStripMenuItem22 = new ToolStripMenuItem();
        this.toolStripMenuItem20 = new ToolStripMenuItem();
        this.toolStripMenuItem21 = new ToolStripMenuItem();
        this.yerleşimDüzeniToolStripMenuItem = new ToolStripMenuItem();
        this.middleLeftToolStripMenuItem = new ToolStripMenuItem();
        this.middleCenterToolStripMenuItem = new ToolStripMenuItem();
        this.middleRightToolStripMenuItem = new ToolStripMenuItem();
        this.etrafınaÇizgiToolStripMenuItem = new ToolStripMenuItem();
        this.evetToolStripMenuItem = new ToolStripMenuItem();
        this.hayırToolStripMenuItem = new ToolStripMenuItem();
        this.yazdırToolStripMenuItem = new ToolStripMenuItem();
        this.evetToolStripMenuItem1 = new ToolStripMenuItem();
        this.hayırToolStripMenuItem1 = new ToolStripMenuItem();
        this.yazdırmaYönüToolStripMenuItem = new ToolStripMenuItem();
        this.yatayToolStripMenuItem = new ToolStripMenuItem();
        this.dikeyToolStripMenuItem = new ToolStripMenuItem();
        this.toolStripMenuItem27 = new ToolStripMenuItem();
        this.boşToolStripMenuItem = new ToolStripMenuItem();
        this.paraToolStripMenuItem = new ToolStripMenuItem();
        this.sayıToolStripMenuItem = new ToolStripMenuItem();
        this.tarihToolStripMenuItem = new ToolStripMenuItem();
        this.saatToolStripMenuItem = new ToolStripMenuItem();
        this.printPreviewDialog1 = new PrintPreviewDialog();
        this.BoyutTools = new ContextMenuStrip(this.components);
        this.toolStripTextBox1 = new ToolStripTextBox();
        this.toolStripMenuItem28 = new ToolStripMenuItem();
        this.uzunlukDeğeriniDeğiştirToolStripMenuItem = new ToolStripMenuItem();
        this.solKenarlarıÖteleToolStripMenuItem = new ToolStripMenuItem();
        this.üstKenarlarıÖteleToolStripMenuItem = new ToolStripMenuItem();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        ((ISupportInitialize)this.PropertyGrid).BeginInit();
        this.MainPanel.SuspendLayout();
        this.ToolsMenu.SuspendLayout();
        this.RaporTools.SuspendLayout();
        this.BlockTools.SuspendLayout();
        this.BoyutTools.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.panel1.BorderStyle = BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.button14);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.button13);
        this.panel1.Controls.Add(this.button11);
        this.panel1.Controls.Add(this.button7);
        this.panel1.Controls.Add(this.button6);
        this.panel1.Controls.Add(this.button5);
        this.panel1.Controls.Add(this.button2);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.button8);
        this.panel1.Location = new Point(274, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(827, 67);
        this.panel1.TabIndex = 0;
        // 
        // button14
        // 
        this.button14.Image = (Image)resources.GetObject("button14.Image");
        this.button14.ImageAlign = ContentAlignment.TopCenter;
        this.button14.Location = new Point(459, 4);
        this.button14.Name = "button14";
        this.button14.Size = new Size(65, 58);
        this.button14.TabIndex = 12;
        this.button14.Text = "Boyut";
        this.button14.TextAlign = ContentAlignment.BottomCenter;
        this.button14.UseVisualStyleBackColor = true;
        this.button14.Click += new EventHandler(this.button14_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(594, 43);
        this.label1.Name = "label1";
        this.label1.Size = new Size(55, 15);
        this.label1.TabIndex = 11;
        this.label1.Text = "X=0  Y=0";
        // 
        // button13
        // 
        this.button13.Image = (Image)resources.GetObject("button13.Image");
        this.button13.ImageAlign = ContentAlignment.TopCenter;
        this.button13.Location = new Point(525, 4);
        this.button13.Name = "button13";
        this.button13.Size = new Size(65, 58);
        this.button13.TabIndex = 10;
        this.button13.TextAlign = ContentAlignment.BottomCenter;
        this.button13.UseVisualStyleBackColor = true;
        this.button13.Click += new EventHandler(this.button13_Click);
        // 
        // button11
        // 
        this.button11.Image = (Image)resources.GetObject("button11.Image");
        this.button11.ImageAlign = ContentAlignment.TopCenter;
        this.button11.Location = new Point(394, 4);
        this.button11.Name = "button11";
        this.button11.Size = new Size(65, 58);
        this.button11.TabIndex = 9;
        this.button11.Text = "Blok";
        this.button11.TextAlign = ContentAlignment.BottomCenter;
        this.button11.UseVisualStyleBackColor = true;
        this.button11.Click += new EventHandler(this.button11_Click_1);
        // 
        // button7
        // 
        this.button7.ImageAlign = ContentAlignment.TopCenter;
        this.button7.ImageIndex = 4;
        this.button7.ImageList = this.ımageList1;
        this.button7.Location = new Point(329, 4);
        this.button7.Name = "button7";
        this.button7.Size = new Size(65, 58);
        this.button7.TabIndex = 8;
        this.button7.Text = "Çizgi";
        this.button7.TextAlign = ContentAlignment.BottomCenter;
        this.button7.UseVisualStyleBackColor = true;
        this.button7.Click += new EventHandler(this.button7_Click);
        // 
        // ımageList1
        // 
        this.ımageList1.ImageStream = (ImageListStreamer)resources.GetObject("ımageList1.ImageStream");
        this.ımageList1.TransparentColor = Color.Fuchsia;
        this.ımageList1.Images.SetKeyName(0, "band32.ico");
        this.ımageList1.Images.SetKeyName(1, "Metin32.ico");
        this.ımageList1.Images.SetKeyName(2, "sistem32.ico");
        this.ımageList1.Images.SetKeyName(3, "Save32.ico");
        this.ımageList1.Images.SetKeyName(4, "cizgi32.ico");
        this.ımageList1.Images.SetKeyName(5, "clockalarm32.ico");
        this.ımageList1.Images.SetKeyName(6, "idle32.ico");
        this.ımageList1.Images.SetKeyName(7, "Paste32.ico");
        this.ımageList1.Images.SetKeyName(8, "Copy32.ico");
        this.ımageList1.Images.SetKeyName(9, "Cut32.ico");
        this.ımageList1.Images.SetKeyName(10, "delete32.ico");
        this.ımageList1.Images.SetKeyName(11, "Load32.ico");
        this.ımageList1.Images.SetKeyName(12, "kayit32.ico");
        this.ımageList1.Images.SetKeyName(13, "new32.ico");
        this.ımageList1.Images.SetKeyName(14, "formul32.ico");
        // 
        // button6
        // 
        this.button6.ImageAlign = ContentAlignment.TopCenter;
        this.button6.ImageIndex = 12;
        this.button6.ImageList = this.ımageList1;
        this.button6.Location = new Point(264, 4);
        this.button6.Name = "button6";
        this.button6.Size = new Size(65, 58);
        this.button6.TabIndex = 7;
        this.button6.Text = "Veri";
        this.button6.TextAlign = ContentAlignment.BottomCenter;
        this.button6.UseVisualStyleBackColor = true;
        this.button6.Click += new EventHandler(this.button6_Click);
        // 
        // button5
        // 
        this.button5.ImageAlign = ContentAlignment.TopCenter;
        this.button5.ImageIndex = 2;
        this.button5.ImageList = this.ımageList1;
        this.button5.Location = new Point(199, 4);
        this.button5.Name = "button5";
        this.button5.Size = new Size(65, 58);
        this.button5.TabIndex = 6;
        this.button5.Text = "Sistem";
        this.button5.TextAlign = ContentAlignment.BottomCenter;
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += new EventHandler(this.button5_Click);
        // 
        // button2
        // 
        this.button2.ImageAlign = ContentAlignment.TopCenter;
        this.button2.ImageIndex = 1;
        this.button2.ImageList = this.ımageList1;
        this.button2.Location = new Point(134, 4);
        this.button2.Name = "button2";
        this.button2.Size = new Size(65, 58);
        this.button2.TabIndex = 5;
        this.button2.Text = "Metin";
        this.button2.TextAlign = ContentAlignment.BottomCenter;
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new EventHandler(this.button2_Click);
        // 
        // button1
        // 
        this.button1.ImageAlign = ContentAlignment.TopCenter;
        this.button1.ImageIndex = 0;
        this.button1.ImageList = this.ımageList1;
        this.button1.Location = new Point(69, 4);
        this.button1.Name = "button1";
        this.button1.Size = new Size(65, 58);
        this.button1.TabIndex = 4;
        this.button1.Text = "Band";
        this.button1.TextAlign = ContentAlignment.BottomCenter;
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // button8
        // 
        this.button8.ImageIndex = 6;
        this.button8.ImageList = this.ımageList1;
        this.button8.Location = new Point(4, 4);
        this.button8.Name = "button8";
        this.button8.Size = new Size(65, 58);
        this.button8.TabIndex = 3;
        this.button8.TextAlign = ContentAlignment.BottomCenter;
        this.button8.UseVisualStyleBackColor = true;
        this.button8.Click += new EventHandler(this.button8_Click);
        // 
        // panel2
        // 
        this.panel2.BorderStyle = BorderStyle.FixedSingle;
        this.panel2.Controls.Add(this.button12);
        this.panel2.Controls.Add(this.button4);
        this.panel2.Controls.Add(this.button9);
        this.panel2.Controls.Add(this.button10);
        this.panel2.Location = new Point(0, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new Size(268, 67);
        this.panel2.TabIndex = 1;
        // 
        // button12
        // 
        this.button12.Image = (Image)resources.GetObject("button12.Image");
        this.button12.ImageAlign = ContentAlignment.TopCenter;
        this.button12.Location = new Point(199, 4);
        this.button12.Name = "button12";
        this.button12.Size = new Size(65, 58);
        this.button12.TabIndex = 5;
        this.button12.Text = "Test";
        this.button12.TextAlign = ContentAlignment.BottomCenter;
        this.button12.UseVisualStyleBackColor = true;
        this.button12.Click += new EventHandler(this.button12_Click);
        // 
        // button4
        // 
        this.button4.ImageAlign = ContentAlignment.TopCenter;
        this.button4.ImageIndex = 3;
        this.button4.ImageList = this.ımageList1;
        this.button4.Location = new Point(134, 4);
        this.button4.Name = "button4";
        this.button4.Size = new Size(65, 58);
        this.button4.TabIndex = 4;
        this.button4.Text = "Kaydet";
        this.button4.TextAlign = ContentAlignment.BottomCenter;
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new EventHandler(this.button4_Click);
        // 
        // button9
        // 
        this.button9.ImageAlign = ContentAlignment.TopCenter;
        this.button9.ImageIndex = 11;
        this.button9.ImageList = this.ımageList1;
        this.button9.Location = new Point(69, 4);
        this.button9.Name = "button9";
        this.button9.Size = new Size(65, 58);
        this.button9.TabIndex = 3;
        this.button9.Text = "Yükle";
        this.button9.TextAlign = ContentAlignment.BottomCenter;
        this.button9.UseVisualStyleBackColor = true;
        this.button9.Click += new EventHandler(this.button9_Click);
        // 
        // button10
        // 
        this.button10.ImageAlign = ContentAlignment.TopCenter;
        this.button10.ImageIndex = 13;
        this.button10.ImageList = this.ımageList1;
        this.button10.Location = new Point(4, 4);
        this.button10.Name = "button10";
        this.button10.Size = new Size(65, 58);
        this.button10.TabIndex = 2;
        this.button10.Text = "Yeni";
        this.button10.TextAlign = ContentAlignment.BottomCenter;
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Click += new EventHandler(this.button10_Click);
        // 
        // AllComponents
        // 
        this.AllComponents.DropDownStyle = ComboBoxStyle.DropDownList;
        this.AllComponents.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
        this.AllComponents.ForeColor = Color.Black;
        this.AllComponents.FormattingEnabled = true;
        this.AllComponents.Location = new Point(0, 73);
        this.AllComponents.Name = "AllComponents";
        this.AllComponents.Size = new Size(268, 23);
        this.AllComponents.TabIndex = 2;
        this.AllComponents.DropDownClosed += new EventHandler(this.AllComponents_DropDownClosed);
        // 
        // button3
        // 
        this.button3.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
        this.button3.Image = Resources.ok32;
        this.button3.ImageAlign = ContentAlignment.MiddleLeft;
        this.button3.Location = new Point(0, 99);
        this.button3.Name = "button3";
        this.button3.Size = new Size(268, 37);
        this.button3.TabIndex = 3;
        this.button3.Text = "Değişikleri Onayla [F1]";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new EventHandler(this.button3_Click);
        // 
        // PropertyGrid
        // 
        this.PropertyGrid.AllowUserToAddRows = false;
        this.PropertyGrid.AllowUserToDeleteRows = false;
        this.PropertyGrid.AllowUserToOrderColumns = true;
        this.PropertyGrid.AllowUserToResizeRows = false;
        this.PropertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.PropertyGrid.BackgroundColor = SystemColors.ButtonHighlight;
        this.PropertyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.PropertyGrid.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2 });
        this.PropertyGrid.EnableHeadersVisualStyles = false;
        this.PropertyGrid.Location = new Point(0, 140);
        this.PropertyGrid.MultiSelect = false;
        this.PropertyGrid.Name = "PropertyGrid";
        this.PropertyGrid.RowHeadersVisible = false;
        this.PropertyGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.PropertyGrid.ShowEditingIcon = false;
        this.PropertyGrid.Size = new Size(268, 414);
        this.PropertyGrid.TabIndex = 0;
        this.PropertyGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.PropertyGrid_CellDoubleClick);
        this.PropertyGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.PropertyGrid_EditingControlShowing);
        // 
        // Column1
        // 
        this.Column1.HeaderText = "Özellikler";
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        this.Column1.Resizable = DataGridViewTriState.False;
        this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // Column2
        // 
        this.Column2.HeaderText = "Değerler";
        this.Column2.Name = "Column2";
        this.Column2.Resizable = DataGridViewTriState.False;
        this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.Column2.Width = 164;
        // 
        // MainPanel
        // 
        this.MainPanel.BackColor = Color.LightGray;
        this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
        this.MainPanel.Controls.Add(this.Rapor);
        this.MainPanel.Location = new Point(274, 73);
        this.MainPanel.Name = "MainPanel";
        this.MainPanel.Size = new Size(580, 328);
        this.MainPanel.TabIndex = 4;
        // 
        // Rapor
        // 
        this.Rapor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.Rapor.BackColor = Color.FromArgb(248, 248, 248);
        this.Rapor.BorderStyle = BorderStyle.FixedSingle;
        this.Rapor.Location = new Point(0, -1);
        this.Rapor.Name = "Rapor";
        this.Rapor.Size = new Size(579, 329);
        this.Rapor.TabIndex = 0;
        this.Rapor.Paint += new PaintEventHandler(this.Rapor_Paint);
        this.Rapor.MouseDown += new MouseEventHandler(this.Rapor_MouseDown);
        this.Rapor.MouseMove += new MouseEventHandler(this.Rapor_MouseMove);
        this.Rapor.MouseUp += new MouseEventHandler(this.Rapor_MouseUp);
        // 
        // ToolsMenu
        // 
        this.ToolsMenu.ImageScalingSize = new Size(32, 32);
        this.ToolsMenu.Items.AddRange(new ToolStripItem[] { this.Yapistir, this.toolStripSeparator1, this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem5, this.toolStripMenuItem34, this.toolStripSeparator2, this.toolStripMenuItem3, this.toolStripMenuItem4 });
        this.ToolsMenu.Name = "ToolMenu";
        this.ToolsMenu.Size = new Size(158, 282);
        // 
        // Yapistir
        // 
        this.Yapistir.Image = Resources.Paste32;
        this.Yapistir.Name = "Yapistir";
        this.Yapistir.Size = new Size(157, 38);
        this.Yapistir.Text = "Yapıştır";
        this.Yapistir.Click += new EventHandler(this.Yapistir_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new Size(154, 6);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Image = Resources.Copy32;
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new Size(157, 38);
        this.toolStripMenuItem1.Text = "Kopyala";
        this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Image = Resources.Cut32;
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new Size(157, 38);
        this.toolStripMenuItem2.Text = "Kes";
        this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
        // 
        // toolStripMenuItem5
        // 
        this.toolStripMenuItem5.Image = Resources.delete32;
        this.toolStripMenuItem5.Name = "toolStripMenuItem5";
        this.toolStripMenuItem5.Size = new Size(157, 38);
        this.toolStripMenuItem5.Text = "Sil";
        this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
        // 
        // toolStripMenuItem34
        // 
        this.toolStripMenuItem34.Image = Resources.ok32;
        this.toolStripMenuItem34.Name = "toolStripMenuItem34";
        this.toolStripMenuItem34.Size = new Size(157, 38);
        this.toolStripMenuItem34.Text = "Tümünü Seç";
        this.toolStripMenuItem34.Click += new EventHandler(this.toolStripMenuItem34_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new Size(154, 6);
        // 
        // toolStripMenuItem3
        // 
        this.toolStripMenuItem3.Image = Resources.yakinlas32;
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new Size(157, 38);
        this.toolStripMenuItem3.Text = "Öne Getir";
        this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
        // 
        // toolStripMenuItem4
        // 
        this.toolStripMenuItem4.Image = Resources.uzaklas32;
        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
        this.toolStripMenuItem4.Size = new Size(157, 38);
        this.toolStripMenuItem4.Text = "Arkaya At";
        this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
        // 
        // RaporTools
        // 
        this.RaporTools.ImageScalingSize = new Size(32, 32);
        this.RaporTools.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem6, this.toolStripSeparator3, this.toolStripMenuItem7, this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem32, this.toolStripMenuItem33, this.toolStripMenuItem10, this.toolStripMenuItem11 });
        this.RaporTools.Name = "RaporTools";
        this.RaporTools.Size = new Size(174, 314);
        // 
        // toolStripMenuItem6
        // 
        this.toolStripMenuItem6.Image = Resources.Paste32;
        this.toolStripMenuItem6.Name = "toolStripMenuItem6";
        this.toolStripMenuItem6.Size = new Size(173, 38);
        this.toolStripMenuItem6.Text = "Yapıştır";
        this.toolStripMenuItem6.Click += new EventHandler(this.Yapistir_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new Size(170, 6);
        // 
        // toolStripMenuItem7
        // 
        this.toolStripMenuItem7.Image = Resources.new32;
        this.toolStripMenuItem7.Name = "toolStripMenuItem7";
        this.toolStripMenuItem7.Size = new Size(173, 38);
        this.toolStripMenuItem7.Text = "Yeni";
        this.toolStripMenuItem7.Click += new EventHandler(this.button10_Click);
        // 
        // toolStripMenuItem8
        // 
        this.toolStripMenuItem8.Image = Resources.Load32;
        this.toolStripMenuItem8.Name = "toolStripMenuItem8";
        this.toolStripMenuItem8.Size = new Size(173, 38);
        this.toolStripMenuItem8.Text = "Yükle";
        this.toolStripMenuItem8.Click += new EventHandler(this.button9_Click);
        // 
        // toolStripMenuItem9
        // 
        this.toolStripMenuItem9.Image = Resources.Save32;
        this.toolStripMenuItem9.Name = "toolStripMenuItem9";
        this.toolStripMenuItem9.Size = new Size(173, 38);
        this.toolStripMenuItem9.Text = "Kaydet";
        this.toolStripMenuItem9.Click += new EventHandler(this.button4_Click);
        // 
        // toolStripMenuItem32
        // 
        this.toolStripMenuItem32.Image = Resources.saveas32;
        this.toolStripMenuItem32.Name = "toolStripMenuItem32";
        this.toolStripMenuItem32.Size = new Size(173, 38);
        this.toolStripMenuItem32.Text = "Farklı Kaydet";
        this.toolStripMenuItem32.Click += new EventHandler(this.toolStripMenuItem32_Click);
        // 
        // toolStripMenuItem33
        // 
        this.toolStripMenuItem33.Image = Resources.ok32;
        this.toolStripMenuItem33.Name = "toolStripMenuItem33";
        this.toolStripMenuItem33.Size = new Size(173, 38);
        this.toolStripMenuItem33.Text = "Tümünü Seç";
        this.toolStripMenuItem33.Click += new EventHandler(this.toolStripMenuItem33_Click);
        // 
        // toolStripMenuItem10
        // 
        this.toolStripMenuItem10.Image = Resources.Picture32;
        this.toolStripMenuItem10.Name = "toolStripMenuItem10";
        this.toolStripMenuItem10.Size = new Size(173, 38);
        this.toolStripMenuItem10.Text = "Geri Plan Yükle";
        this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
        // 
        // toolStripMenuItem11
        // 
        this.toolStripMenuItem11.Image = Resources.delete32;
        this.toolStripMenuItem11.Name = "toolStripMenuItem11";
        this.toolStripMenuItem11.Size = new Size(173, 38);
        this.toolStripMenuItem11.Text = "Geri Planı Kaldır";
        this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
        // 
        // printDocument1
        // 
        this.printDocument1.BeginPrint += new PrintEventHandler(this.printDocument1_BeginPrint);
        this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
        // 
        // BlockTools
        // 
        this.BlockTools.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem23, this.toolStripMenuItem24, this.toolStripMenuItem25, this.toolStripSeparator4, this.toolStripMenuItem12, this.toolStripMenuItem13, this.toolStripMenuItem14, this.toolStripMenuItem15, this.toolStripMenuItem18, this.toolStripMenuItem19, this.toolStripMenuItem16, this.toolStripMenuItem17, this.toolStripMenuItem26, this.toolStripMenuItem31, this.toolStripSeparator5, this.toolStripMenuItem22, this.toolStripMenuItem20, this.toolStripMenuItem21, this.yerleşimDüzeniToolStripMenuItem, this.etrafınaÇizgiToolStripMenuItem, this.yazdırToolStripMenuItem, this.yazdırmaYönüToolStripMenuItem, this.toolStripMenuItem27 });
        this.BlockTools.Name = "BlockTools";
        this.BlockTools.Size = new Size(211, 478);
        // 
        // toolStripMenuItem23
        // 
        this.toolStripMenuItem23.Name = "toolStripMenuItem23";
        this.toolStripMenuItem23.Size = new Size(210, 22);
        this.toolStripMenuItem23.Text = "Kes";
        this.toolStripMenuItem23.Click += new EventHandler(this.toolStripMenuItem23_Click);
        // 
        // toolStripMenuItem24
        // 
        this.toolStripMenuItem24.Name = "toolStripMenuItem24";
        this.toolStripMenuItem24.Size = new Size(210, 22);
        this.toolStripMenuItem24.Text = "Kopyala";
        this.toolStripMenuItem24.Click += new EventHandler(this.toolStripMenuItem24_Click);
        // 
        // toolStripMenuItem25
        // 
        this.toolStripMenuItem25.Name = "toolStripMenuItem25";
        this.toolStripMenuItem25.Size = new Size(210, 22);
        this.toolStripMenuItem25.Text = "Sil";
        this.toolStripMenuItem25.Click += new EventHandler(this.toolStripMenuItem25_Click);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new Size(207, 6);
        // 
        // toolStripMenuItem12
        // 
        this.toolStripMenuItem12.Name = "toolStripMenuItem12";
        this.toolStripMenuItem12.Size = new Size(210, 22);
        this.toolStripMenuItem12.Text = "Üstleri Eşitle";
        this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
        // 
        // toolStripMenuItem13
        // 
        this.toolStripMenuItem13.Name = "toolStripMenuItem13";
        this.toolStripMenuItem13.Size = new Size(210, 22);
        this.toolStripMenuItem13.Text = "Sol Kenarları Eşitle";
        this.toolStripMenuItem13.Click += new EventHandler(this.toolStripMenuItem13_Click);
        // 
        // toolStripMenuItem14
        // 
        this.toolStripMenuItem14.Name = "toolStripMenuItem14";
        this.toolStripMenuItem14.Size = new Size(210, 22);
        this.toolStripMenuItem14.Text = "Sağları Eşitle";
        this.toolStripMenuItem14.Click += new EventHandler(this.toolStripMenuItem14_Click);
        // 
        // toolStripMenuItem15
        // 
        this.toolStripMenuItem15.Name = "toolStripMenuItem15";
        this.toolStripMenuItem15.Size = new Size(210, 22);
        this.toolStripMenuItem15.Text = "Altları Eşitle";
        this.toolStripMenuItem15.Click += new EventHandler(this.toolStripMenuItem15_Click);
        // 
        // toolStripMenuItem18
        // 
        this.toolStripMenuItem18.Name = "toolStripMenuItem18";
        this.toolStripMenuItem18.Size = new Size(210, 22);
        this.toolStripMenuItem18.Text = "Genişlikleri Eşitle";
        this.toolStripMenuItem18.Click += new EventHandler(this.toolStripMenuItem18_Click);
        // 
        // toolStripMenuItem19
        // 
        this.toolStripMenuItem19.Name = "toolStripMenuItem19";
        this.toolStripMenuItem19.Size = new Size(210, 22);
        this.toolStripMenuItem19.Text = "Yükseklikleri Eşitle";
        this.toolStripMenuItem19.Click += new EventHandler(this.toolStripMenuItem19_Click);
        // 
        // toolStripMenuItem16
        // 
        this.toolStripMenuItem16.Name = "toolStripMenuItem16";
        this.toolStripMenuItem16.Size = new Size(210, 22);
        this.toolStripMenuItem16.Text = "Yatay Aralıkları Eşitle";
        this.toolStripMenuItem16.Click += new EventHandler(this.toolStripMenuItem16_Click);
        // 
        // toolStripMenuItem17
        // 
        this.toolStripMenuItem17.Name = "toolStripMenuItem17";
        this.toolStripMenuItem17.Size = new Size(210, 22);
        this.toolStripMenuItem17.Text = "Düşey Aralıkları Eşitle";
        this.toolStripMenuItem17.Click += new EventHandler(this.toolStripMenuItem17_Click);
        // 
        // toolStripMenuItem26
        // 
        this.toolStripMenuItem26.Name = "toolStripMenuItem26";
        this.toolStripMenuItem26.Size = new Size(210, 22);
        this.toolStripMenuItem26.Text = "Yatay Birleştir";
        this.toolStripMenuItem26.Click += new EventHandler(this.toolStripMenuItem26_Click);
        // 
        // toolStripMenuItem31
        // 
        this.toolStripMenuItem31.Name = "toolStripMenuItem31";
        this.toolStripMenuItem31.Size = new Size(210, 22);
        this.toolStripMenuItem31.Text = "Düşey Birleştir";
        this.toolStripMenuItem31.Click += new EventHandler(this.toolStripMenuItem31_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new Size(207, 6);
        // 
        // toolStripMenuItem22
        // 
        this.toolStripMenuItem22.Name = "toolStripMenuItem22";
        this.toolStripMenuItem22.Size = new Size(210, 22);
        this.toolStripMenuItem22.Text = "Yazı Rengini Değiştir";
        this.toolStripMenuItem22.Click += new EventHandler(this.toolStripMenuItem22_Click);
        // 
        // toolStripMenuItem20
        // 
        this.toolStripMenuItem20.Name = "toolStripMenuItem20";
        this.toolStripMenuItem20.Size = new Size(210, 22);
        this.toolStripMenuItem20.Text = "Arka Plan Rengini Değiştir";
        this.toolStripMenuItem20.Click += new EventHandler(this.toolStripMenuItem20_Click);
        // 
        // toolStripMenuItem21
        // 
        this.toolStripMenuItem21.Name = "toolStripMenuItem21";
        this.toolStripMenuItem21.Size = new Size(210, 22);
        this.toolStripMenuItem21.Text = "Font Özelliklerini Değiştir";
        this.toolStripMenuItem21.Click += new EventHandler(this.toolStripMenuItem21_Click);
        // 
        // yerleşimDüzeniToolStripMenuItem
        // 
        this.yerleşimDüzeniToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.middleLeftToolStripMenuItem, this.middleCenterToolStripMenuItem, this.middleRightToolStripMenuItem });
        this.yerleşimDüzeniToolStripMenuItem.Name = "yerleşimDüzeniToolStripMenuItem";
        this.yerleşimDüzeniToolStripMenuItem.Size = new Size(210, 22);
        this.yerleşimDüzeniToolStripMenuItem.Text = "Yerleşim Düzeni";
        // 
        // middleLeftToolStripMenuItem
        // 
        this.middleLeftToolStripMenuItem.Name = "middleLeftToolStripMenuItem";
        this.middleLeftToolStripMenuItem.Size = new Size(146, 22);
        this.middleLeftToolStripMenuItem.Text = "MiddleLeft";
        this.middleLeftToolStripMenuItem.Click += new EventHandler(this.leftCenterToolStripMenuItem_Click);
        // 
        // middleCenterToolStripMenuItem
        // 
        this.middleCenterToolStripMenuItem.Name = "middleCenterToolStripMenuItem";
        this.middleCenterToolStripMenuItem.Size = new Size(146, 22);
        this.middleCenterToolStripMenuItem.Text = "MiddleCenter";
        this.middleCenterToolStripMenuItem.Click += new EventHandler(this.middleCenterToolStripMenuItem_Click);
        // 
        // middleRightToolStripMenuItem
        // 
        this.middleRightToolStripMenuItem.Name = "middleRightToolStripMenuItem";
        this.middleRightToolStripMenuItem.Size = new Size(146, 22);
        this.middleRightToolStripMenuItem.Text = "MiddleRight";
        this.middleRightToolStripMenuItem.Click += new EventHandler(this.rightCenterToolStripMenuItem_Click);
        // 
        // etrafınaÇizgiToolStripMenuItem
        // 
        this.etrafınaÇizgiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.evetToolStripMenuItem, this.hayırToolStripMenuItem });
        this.etrafınaÇizgiToolStripMenuItem.Name = "etrafınaÇizgiToolStripMenuItem";
        this.etrafınaÇizgiToolStripMenuItem.Size = new Size(210, 22);
        this.etrafınaÇizgiToolStripMenuItem.Text = "Etrafına Çizgi";
        // 
        // evetToolStripMenuItem
        // 
        this.evetToolStripMenuItem.Name = "evetToolStripMenuItem";
        this.evetToolStripMenuItem.Size = new Size(102, 22);
        this.evetToolStripMenuItem.Text = "Evet";
        this.evetToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem27_Click);
        // 
        // hayırToolStripMenuItem
        // 
        this.hayırToolStripMenuItem.Name = "hayırToolStripMenuItem";
        this.hayırToolStripMenuItem.Size = new Size(102, 22);
        this.hayırToolStripMenuItem.Text = "Hayır";
        this.hayırToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem28_Click);
        // 
        // yazdırToolStripMenuItem
        // 
        this.yazdırToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.evetToolStripMenuItem1, this.hayırToolStripMenuItem1 });
        this.yazdırToolStripMenuItem.Name = "yazdırToolStripMenuItem";
        this.yazdırToolStripMenuItem.Size = new Size(210, 22);
        this.yazdırToolStripMenuItem.Text = "Yazdır";
        // 
        // evetToolStripMenuItem1
        // 
        this.evetToolStripMenuItem1.Name = "evetToolStripMenuItem1";
        this.evetToolStripMenuItem1.Size = new Size(102, 22);
        this.evetToolStripMenuItem1.Text = "Evet";
        this.evetToolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem29_Click);
        // 
        // hayırToolStripMenuItem1
        // 
        this.hayırToolStripMenuItem1.Name = "hayırToolStripMenuItem1";
        this.hayırToolStripMenuItem1.Size = new Size(102, 22);
        this.hayırToolStripMenuItem1.Text = "Hayır";
        this.hayırToolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem30_Click);
        // 
        // yazdırmaYönüToolStripMenuItem
        // 
        this.yazdırmaYönüToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.yatayToolStripMenuItem, this.dikeyToolStripMenuItem });
        this.yazdırmaYönüToolStripMenuItem.Name = "yazdırmaYönüToolStripMenuItem";
        this.yazdırmaYönüToolStripMenuItem.Size = new Size(210, 22);
        this.yazdırmaYönüToolStripMenuItem.Text = "Yazdırma Yönü";
        // 
        // yatayToolStripMenuItem
        // 
        this.yatayToolStripMenuItem.Name = "yatayToolStripMenuItem";
        this.yatayToolStripMenuItem.Size = new Size(103, 22);
        this.yatayToolStripMenuItem.Text = "Yatay";
        this.yatayToolStripMenuItem.Click += new EventHandler(this.yatayToolStripMenuItem_Click);
        // 
        // dikeyToolStripMenuItem
        // 
        this.dikeyToolStripMenuItem.Name = "dikeyToolStripMenuItem";
        this.dikeyToolStripMenuItem.Size = new Size(103, 22);
        this.dikeyToolStripMenuItem.Text = "Dikey";
        this.dikeyToolStripMenuItem.Click += new EventHandler(this.dikeyToolStripMenuItem_Click);
        // 
        // toolStripMenuItem27
        // 
        this.toolStripMenuItem27.DropDownItems.AddRange(new ToolStripItem[] { this.boşToolStripMenuItem, this.paraToolStripMenuItem, this.sayıToolStripMenuItem, this.tarihToolStripMenuItem, this.saatToolStripMenuItem });
        this.toolStripMenuItem27.Name = "toolStripMenuItem27";
        this.toolStripMenuItem27.Size = new Size(210, 22);
        this.toolStripMenuItem27.Text = "Desen";
        // 
        // boşToolStripMenuItem
        // 
        this.boşToolStripMenuItem.Name = "boşToolStripMenuItem";
        this.boşToolStripMenuItem.Size = new Size(100, 22);
        this.boşToolStripMenuItem.Text = "Boş";
        this.boşToolStripMenuItem.Click += new EventHandler(this.boşToolStripMenuItem_Click);
        // 
        // paraToolStripMenuItem
        // 
        this.paraToolStripMenuItem.Name = "paraToolStripMenuItem";
        this.paraToolStripMenuItem.Size = new Size(100, 22);
        this.paraToolStripMenuItem.Text = "Para";
        this.paraToolStripMenuItem.Click += new EventHandler(this.paraToolStripMenuItem_Click);
        // 
        // sayıToolStripMenuItem
        // 
        this.sayıToolStripMenuItem.Name = "sayıToolStripMenuItem";
        this.sayıToolStripMenuItem.Size = new Size(100, 22);
        this.sayıToolStripMenuItem.Text = "Sayı";
        this.sayıToolStripMenuItem.Click += new EventHandler(this.sayıToolStripMenuItem_Click);
        // 
        // tarihToolStripMenuItem
        // 
        this.tarihToolStripMenuItem.Name = "tarihToolStripMenuItem";
        this.tarihToolStripMenuItem.Size = new Size(100, 22);
        this.tarihToolStripMenuItem.Text = "Tarih";
        this.tarihToolStripMenuItem.Click += new EventHandler(this.tarihToolStripMenuItem_Click);
        // 
        // saatToolStripMenuItem
        // 
        this.saatToolStripMenuItem.Name = "saatToolStripMenuItem";
        this.saatToolStripMenuItem.Size = new Size(100, 22);
        this.saatToolStripMenuItem.Text = "Saat";
        this.saatToolStripMenuItem.Click += new EventHandler(this.saatToolStripMenuItem_Click);
        // 
        // printPreviewDialog1
        // 
        this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
        this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
        this.printPreviewDialog1.ClientSize = new Size(400, 300);
        this.printPreviewDialog1.Enabled = true;
        this.printPreviewDialog1.Icon = (Icon)resources.GetObject("printPreviewDialog1.Icon");
        this.printPreviewDialog1.Name = "printPreviewDialog1";
        this.printPreviewDialog1.Text = "Baskı önizleme";
        this.printPreviewDialog1.Visible = false;
        // 
        // BoyutTools
        // 
        this.BoyutTools.Items.AddRange(new ToolStripItem[] { this.toolStripTextBox1, this.toolStripMenuItem28, this.uzunlukDeğeriniDeğiştirToolStripMenuItem, this.solKenarlarıÖteleToolStripMenuItem, this.üstKenarlarıÖteleToolStripMenuItem });
        this.BoyutTools.Name = "BoyutTools";
        this.BoyutTools.Size = new Size(208, 117);
        // 
        // toolStripTextBox1
        // 
        this.toolStripTextBox1.BackColor = SystemColors.MenuHighlight;
        this.toolStripTextBox1.Font = new Font("Segoe UI", 9F);
        this.toolStripTextBox1.ForeColor = Color.White;
        this.toolStripTextBox1.Name = "toolStripTextBox1";
        this.toolStripTextBox1.Size = new Size(130, 23);
        this.toolStripTextBox1.Text = "...";
        // 
        // toolStripMenuItem28
        // 
        this.toolStripMenuItem28.Name = "toolStripMenuItem28";
        this.toolStripMenuItem28.Size = new Size(207, 22);
        this.toolStripMenuItem28.Text = "Dosya İsmini Değiştir";
        this.toolStripMenuItem28.Click += new EventHandler(this.toolStripMenuItem28_Click_1);
        // 
        // uzunlukDeğeriniDeğiştirToolStripMenuItem
        // 
        this.uzunlukDeğeriniDeğiştirToolStripMenuItem.Name = "uzunlukDeğeriniDeğiştirToolStripMenuItem";
        this.uzunlukDeğeriniDeğiştirToolStripMenuItem.Size = new Size(207, 22);
        this.uzunlukDeğeriniDeğiştirToolStripMenuItem.Text = "Uzunluk Değerini Değiştir";
        this.uzunlukDeğeriniDeğiştirToolStripMenuItem.Click += new EventHandler(this.uzunlukDeğeriniDeğiştirToolStripMenuItem_Click);
        // 
        // solKenarlarıÖteleToolStripMenuItem
        // 
        this.solKenarlarıÖteleToolStripMenuItem.Name = "solKenarlarıÖteleToolStripMenuItem";
        this.solKenarlarıÖteleToolStripMenuItem.Size = new Size(207, 22);
        this.solKenarlarıÖteleToolStripMenuItem.Text = "Sol Kenarları Ötele";
        this.solKenarlarıÖteleToolStripMenuItem.Click += new EventHandler(this.solKenarlarıÖteleToolStripMenuItem_Click);
        // 
        // üstKenarlarıÖteleToolStripMenuItem
        // 
        this.üstKenarlarıÖteleToolStripMenuItem.Name = "üstKenarlarıÖteleToolStripMenuItem";
        this.üstKenarlarıÖteleToolStripMenuItem.Size = new Size(207, 22);
        this.üstKenarlarıÖteleToolStripMenuItem.Text = "Üst Kenarları Ötele";
        this.üstKenarlarıÖteleToolStripMenuItem.Click += new EventHandler(this.üstKenarlarıÖteleToolStripMenuItem_Click);
        // 
        // printedit
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1101, 560);
        this.ControlBox = false;
        this.Controls.Add(this.MainPanel);
        this.Controls.Add(this.PropertyGrid);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.AllComponents);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.Font = new Font("Segoe UI", 9F);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.Name = "printedit";
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "printedit";
        this.FormClosing += new FormClosingEventHandler(this.printedit_FormClosing);
        this.Load += new EventHandler(this.printedit_Load);
        this.KeyDown += new KeyEventHandler(this.printedit_KeyDown);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel2.ResumeLayout(false);
        ((ISupportInitialize)this.PropertyGrid).EndInit();
        this.MainPanel.ResumeLayout(false);
        this.ToolsMenu.ResumeLayout(false);
        this.RaporTools.ResumeLayout(false);
        this.BlockTools.ResumeLayout(false);
        this.BoyutTools.ResumeLayout(false);
        this.BoyutTools.PerformLayout();
        this.ResumeLayout(false);
    }
}
