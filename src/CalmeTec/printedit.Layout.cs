/*
 * Partial form code for a report layout editor. Band panels sit inside the Rapor panel, and label
 * components sit either in a band or directly on Rapor. It fills the property grid rows for bands,
 * labels and the report, and scans Rapor's controls to find variable names, extents, free space
 * and unused names. Mouse handlers add, select, move and resize these controls. They share state:
 * a MouseDown sets activeControl, previousLocation and the sizing flags, MouseMove acts only while
 * activeControl is the sender, and MouseUp clears that state and refreshes the property grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Drawing.Printing;

namespace talleto.CalmeTec
{
  public partial class printedit : Form
  {

    #region : Properties Structures :

    /// <summary>
    /// Adds four entries for a line component, setting name and description to the thickness,
    /// length, direction and colour labels before each Add.
    /// </summary>
    private void AddStructureCizgi(ref List<CommonProperties> MS)
    {
      // Çizgi Özellikleri
      var Rprp = new CommonProperties();

      Rprp.PropertyName = KalinT;
      Rprp.PropertyDescription = KalinT;
      MS.Add(Rprp);
      Rprp.PropertyName = UzunT;
      Rprp.PropertyDescription = UzunT;
      MS.Add(Rprp);
      Rprp.PropertyName = YonT;
      Rprp.PropertyDescription = YonT;
      MS.Add(Rprp);
      Rprp.PropertyName = CRenkT;
      Rprp.PropertyDescription = CRenkT;
      MS.Add(Rprp);
    }

    // Bandların Değerleri Structure'a atanıyor
    private  void MakeStructureBandProp(Control Ctr, DataGridView PG)
    {
      // The fifth character of the band's name selects the band type, so band names must be at
      // least five characters long or Substring throws. Types 4, 5 and 6 each get one extra row;
      // any other value adds only the three common rows.
      int BandTip = StrToIntDef(Ctr.Name.Substring(4, 1), 0);
      PG.Rows.Clear();
      PG.Rows.Add("Band");
      PG.Rows.Add(YukseklikT);
      PG.Rows.Add(BandYazT);
      switch (BandTip) {
        case 4: PG.Rows.Add(DosyaT);
          break;
        case 5: PG.Rows.Add(SayfalarT);
          break;
        case 6: PG.Rows.Add(SayfaYerT);
          break;
        default:
          break;
      }

    }

    // Rapor'un Parametrelerı Structure'a atanıyor
    private void FillRaporStructure()
    {
      // RapS is appended to rather than cleared, unlike MetS in FillMetinStructure.
      AddStructureMarj(ref RapS);
      AddStructurePos(ref RapS);
      AddStructurePosBottom(ref RapS);
      AddStructurePaper(ref RapS);
    }

    // Metin componentlerinin özellikleriyle doldurulması
    private void FillMetinStructure(Control AC)
    {
      // MetS is cleared first because the same list is rebuilt for each selected label.
      MetS.Clear();
      AddStructurePos(ref MetS);
      // The first letter of the name decides the kind. L (line) gets only position plus the line
      // properties. M, S and V first get size, text and shared properties, then the property set
      // for their own kind.
      if (AC.Name.Substring(0, 1) != "L")
      {
        AddStructureSize(ref MetS);
        AddStructureTextProp(ref MetS);
        AddStructureMetinCommons(ref MetS);
        if (AC.Name.Substring(0, 1) == "M") AddStructureMetin(ref MetS, MetinName);          // string's value is for description in PG
        if (AC.Name.Substring(0, 1) == "S") AddStructureSistem(ref MetS);
        if (AC.Name.Substring(0, 1) == "V") AddStructureVeri(ref MetS);
      }
      else { AddStructureCizgi(ref MetS); }

    }

    // PopertyGrid'in Doldurulması
    private void FillPropertyGrid(List<CommonProperties> CB, DataGridView PG)
    {
      PG.Rows.Clear();
      // One grid row is added per entry, labelled with its description, in list order.
      for (int i = 0; i < CB.Count(); i++) PG.Rows.Add(CB[i].PropertyDescription);
    }

    #endregion

    #region : Variable Informations :

    // Componentlerın adlarında bulunan virgülü diye dataset aldığından cıkması için ekliyoruz
    private string GetVarNames(Label L)
    {
      string Result = string.Empty;
      // Line labels (L prefix) yield an empty string, which callers treat as having no variable.
      string LT = L.Name.Substring(0, 1);
      if (LT != "L") {
        Result = L.Name;
        switch (LT)
        {
          // M appends the label text in brackets. S appends the system value, and V appends
          // file->data, both pulled from AccessibleDescription. Any other prefix returns the bare
          // name.
          case "M": Result += LBracket + L.Text + RBracket;
            break;
          case "S": Result += LBracket + ExtractFromPropertyValue(L.AccessibleDescription, SistemName) + RBracket;
            break;
          case "V": Result += LBracket + ExtractFromPropertyValue(L.AccessibleDescription, DosyaT) + "->" + ExtractFromPropertyValue(L.AccessibleDescription, VeriName) + RBracket;
            break;
          default:
            break;
        }
      }
      return Result;
    }

    // Mevcut componentlar için dataset dolduruluyor
    public List<string> GetCurrentVariables()
    {
      var Result = new List<string>();
      for (int i = 0; i < Rapor.Controls.Count; i++)
      {
        // Panels are bands, so their child labels are scanned. Non-panel children of Rapor are
        // labels placed outside any band.
        if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)) {               // Bandlar
          for (int j = 0; j < Rapor.Controls[i].Controls.Count; j++) {
            string VarName = GetVarNames(Rapor.Controls[i].Controls[j] as Label);
            if (VarName.Length > 0) Result.Add(VarName);
          }
        } else {                                                                               // Satır dısı componentlar
          string VarName = GetVarNames(Rapor.Controls[i] as Label);
          if (VarName.Length > 0) Result.Add(VarName);
        }
      }
      // The result is sorted as strings, so the list order does not follow the on-screen layout.
      Result.Sort();
      return Result;
    }

    #endregion

    #region : Informations about Rapor :
    // Pencereye eklenmiş band sayısı döner
    private int GetPanelsNumber()
    {
      int CurPanNum = 0;
      // Only direct Panel children of Rapor are counted as bands.
      for (int i = 0; i < Rapor.Controls.Count; i++) if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)) CurPanNum++;
      return CurPanNum;
    }

    // Panel içindeki Componentlerden en üstte olanın alt noktasını al
    private int GetMaxVPointOfItems(Control Ctrl)
    {
      // Returns the lowest bottom edge among non-panel children, or 0 when there are none.
      // OutOfComponent is left holding the name of that child. Ties keep the first one because the
      // comparison is strict. Example: bottoms 20, 45, 45 give 45 and the second child's name.
      int VP = 0;
      for (int i = 0; i < Ctrl.Controls.Count; i++)         // Band'ın içindeki componentlerde dön
        if ((Ctrl.Controls[i].GetType() != typeof(System.Windows.Forms.Panel) && (Ctrl.Controls[i].Top + Ctrl.Controls[i].Height > VP)))
        {
          VP = Ctrl.Controls[i].Top + Ctrl.Controls[i].Height;
          OutOfComponent = Ctrl.Controls[i].Name;
        }
      return VP;
    }

    // Panel içindeki Componentlerden en yatandaolanın sağ noktasını al
    private int GetMaxHPointOfItems(Control Ctrl)
    {
      // Same scan as the vertical version but on right edges (Left + Width).
      int HP = 0;
      for (int i = 0; i < Ctrl.Controls.Count; i++)         // Band'ın içindeki componentlerde dön
        if ((Ctrl.Controls[i].GetType() != typeof(System.Windows.Forms.Panel) && (Ctrl.Controls[i].Left + Ctrl.Controls[i].Width > HP)))
        {
          HP = Ctrl.Controls[i].Left + Ctrl.Controls[i].Width;
          OutOfComponent = Ctrl.Controls[i].Name;
        }
      return HP;
    }

    //  Pencere içindeki tüm bandların son eklenen bandıda dahil en alt noktasını bul
    private int GetMaxVPointOfBands()
    {
      // Bottom edge of the lowest band in Rapor. OutOfComponent gets that band's name.
      int VP = 0;
      for (int i = 0; i < Rapor.Controls.Count; i++) if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel) && Rapor.Controls[i].Top + Rapor.Controls[i].Height > VP)
        {
          VP = Rapor.Controls[i].Top + Rapor.Controls[i].Height;
          OutOfComponent = Rapor.Controls[i].Name;
        }
      return VP;
    }

    private int GetMaxHPointOfItemsInBands()
    {
      // Unlike GetMaxHPointOfItems, every child of every band is measured with no type filter, and
      // labels placed directly on Rapor are not included.
      int HP = 0;

      for (int i = 0; i < Rapor.Controls.Count; i++)         // Band'ları dön
        if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel))
        {
          Control Cpn = Rapor.Controls[i];
          for (int j = 0; j < Cpn.Controls.Count; j++)   // Componentlerini dön
          {
            if (Cpn.Controls[j].Left + Cpn.Controls[j].Width > HP)
            {
              HP = Cpn.Controls[j].Left + Cpn.Controls[j].Width;
              OutOfComponent = Cpn.Controls[j].Name;
            }
          }
        }

      return HP;
    }

    // Panele yeni band ekleyebilmek için boş alanı kontrol edilir - Orta kısımda ise var olan / mimumum yer yoksa 0(yok) maximum 30mm
    private int AnySpaceForNewBand(Control Ctrl)
    {
      int Result;
      int Tot = 0;
      // The top and bottom margins are reserved, so only the height between them is shared by
      // bands.
      int RaporBP = mmToPixel(MF.UstBosluk + MF.AltBosluk);
      for (int i = 0; i < Ctrl.Controls.Count; i++)         // Band'ın içindeki componentlerde dön
        if ((Ctrl.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)))       // panel mi?
        {
          Tot += Ctrl.Controls[i].Height;
        }
      // Free height is the container height minus the margins and all band heights, clamped to the
      // range 0 to 30 mm in pixels. Example: height 1000 px, margins 150 px, bands 700 px gives
      // 150 px, which is then capped at the 30 mm pixel value if that is smaller.
      Result = Ctrl.Height - RaporBP - Tot;
      if (Result < 0) Result = 0;
      if (Result > mmToPixel(30.0)) Result = mmToPixel(30.0);
      return Result;
    }

    #endregion

    #region : Scrolling Operations :

    private int GetScrollY() { return  MainPanel.VerticalScroll.Value; }
    /// <summary>
    /// The setters add a delta to the current value instead of setting it, so callers pass target
    /// minus current. The resulting Value must stay within the scroll bar's range, or WinForms
    /// throws.
    /// </summary>
    private void SetScrollY(int Y) { MainPanel.VerticalScroll.Value += Y; }
    private int GetScrollX() { return MainPanel.HorizontalScroll.Value; }
    private void SetScrollX(int X) { MainPanel.HorizontalScroll.Value += X; }

    #endregion

    #region : Control Size / Limits Checkings :

    // Panel boyut ayarlama
    private void CheckPanelLimitsForSize()
    {
      Panel Container = (Panel)activeControl.Parent;
      if (PanelVSizing)
      {
        // FreePly is the height that must stay below the active band: the bands under it plus the
        // bottom margin.
        int FreePly = OtherPanelsHeight + mmToPixel(MF.AltBosluk);
        // Shrinks the band so its bottom plus FreePly fits inside the container.
        if ((activeControl.Bottom + FreePly) > Container.Height) activeControl.Height = Container.Height - activeControl.Top - FreePly;

        // Passing the negative current value brings the scroll position back to 0.
        if (activeControl.Bottom < GetScrollY()) SetScrollY(-GetScrollY());                    // Panel üste kadar upsa pencereyi sıfıra al
        // Scrolls down just far enough that the band's bottom plus the space below it is visible.
        if ((activeControl.Bottom + FreePly) - MainPanel.Height > GetScrollY()) SetScrollY(activeControl.Bottom + FreePly - MainPanel.Height - GetScrollY());  // Panel aşşağı ise scroll ile yürüt
      }
    }

    // Label boyut ayarlama
    private void CheckComponentLimitsForSize()
    {
      Panel Container = (Panel)activeControl.Parent;
      if (LabelVSizing)
      {
        // Height or width is clipped so the label ends at the container edge. The view is then
        // scrolled to keep the new edge in sight.
        if ((activeControl.Bottom) > Container.Height) activeControl.Height = Container.Height - activeControl.Top;      // label aşağı ya da sağdan taşmış mı
        if (activeControl.Bottom - MainPanel.Height > GetScrollY()) SetScrollY(activeControl.Bottom - MainPanel.Height - GetScrollY());  // Panel aşşağı ise scroll ile yürüt
      }
      if (LabelHSizing)
      {
        if (activeControl.Right > Container.Width) activeControl.Width = Container.Width - activeControl.Left;      // label aşağı ya da sağdan taşmış mı
        if (activeControl.Right - MainPanel.Width > GetScrollX()) SetScrollX(activeControl.Right - MainPanel.Width - GetScrollX());
      }
    }

    // Component'lerini kaydırırken
    private void CheckComponentLimitsForMove()
    {
      Panel Container = (Panel)activeControl.Parent;
      // The right and bottom clamps run after the left and top ones, so they win. A label wider
      // than its container ends with Left negative. Example: container 80, width 100, Left 10
      // becomes Left -20.
      if (activeControl.Left < 0) activeControl.Left = 0;
      if (activeControl.Top < 0) activeControl.Top = 0;
      if (activeControl.Right > Container.Width) activeControl.Left = Container.Width - activeControl.Width;
      if (activeControl.Bottom > Container.Height) activeControl.Top = Container.Height - activeControl.Height;
      // The view is scrolled only when the container's name starts with R. The label's own
      // coordinates are then compared directly with the scroll values.
      if (Container.Name.Substring(0, 1) == "R")
      {
        if (activeControl.Top < GetScrollY()) SetScrollY(activeControl.Top - GetScrollY());                    // Panel üste kadar upsa pencereyi sıfıra al
        if (activeControl.Bottom - MainPanel.Height > GetScrollY()) SetScrollY(activeControl.Bottom - MainPanel.Height - GetScrollY());  // Panel aşşağı ise scroll ile yürüt
        if (activeControl.Left < GetScrollX()) SetScrollX(activeControl.Left - GetScrollX());
        if (activeControl.Right - MainPanel.Width > GetScrollX()) SetScrollX(activeControl.Right - MainPanel.Width - GetScrollX());
      }
    }

    // Panellerin pozisyonunu aşşağıdakiler akabilmesi için ayarla
    private void CheckOtherPanelsAfterResize(Control Ctrl, Control ACt, int Diff)
    {
      // Every other band whose Top is below the resized band's Top moves by Diff. A positive Diff
      // pushes them down and a negative one pulls them up.
      for (int i = 0; i < Ctrl.Controls.Count; i++) if (Ctrl.Controls[i].GetType() == typeof(System.Windows.Forms.Panel) && Ctrl.Controls[i].Name != ACt.Name) { if (Ctrl.Controls[i].Top > ACt.Top) Ctrl.Controls[i].Top += Diff; }
    }

    // Aktif Paneldeki componentler aşşağıya taşıyor mu
    private int CalculateNextPanelsHeight(Control Ctrl, Control ACt)
    {
      // Sums the heights of the bands that start below ACt. This is the space
      // CheckPanelLimitsForSize keeps free under a band being resized.
      int Total = 0;
      for (int i = 0; i < Ctrl.Controls.Count; i++)
        if (Ctrl.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)  && Ctrl.Controls[i].Name != ACt.Name)
        { if (Ctrl.Controls[i].Top > ACt.Top) { Total += Ctrl.Controls[i].Height; } }
      return Total;
    }

    #endregion

    #region : Adlandırma :

    // Componentlerin adları özel şekilde olduğundan onu oluşturacak fonksiyonun yapılması
    private string GetNewComponentName(string Prefix)
    {
      int MaxNum = 0; 
      for( int i=0; i<Rapor.Controls.Count; i++) 
      {
        // Bands are searched through their children, and other controls are checked directly, so
        // labels in every band and on Rapor share one numbering.
        if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)) // panel'lar
        {
          for (int j = 0; j < Rapor.Controls[i].Controls.Count; j++)
          {
            Control Cpn = Rapor.Controls[i].Controls[j];
               if (Cpn.Name.Contains(Prefix))
            {
              // Names containing Prefix have the characters after the prefix's length parsed as a
              // number, with the current maximum passed as the fallback. Example: M1 and M3 with
              // prefix M give M4.
              int CurNum = StrToIntDef(Cpn.Name.Substring(Prefix.Length, Cpn.Name.Length - Prefix.Length), MaxNum);
              if (CurNum > MaxNum) { MaxNum = CurNum; }
            }
          }
        }
        else
        {
          Control Cpn = Rapor.Controls[i];                                            // normal componentler için
          if (Cpn.Name.Contains(Prefix))
          {
            int CurNum = StrToIntDef(Cpn.Name.Substring(Prefix.Length, Cpn.Name.Length - Prefix.Length), MaxNum);
            if (CurNum > MaxNum) { MaxNum = CurNum; }
          }
        }      
      }
      return Prefix + (MaxNum + 1).ToString();
    }

    // Panellerin bulunmayan türlerin bulunması
    private List<string> GetNonExistingBandsTypes()
    {
      var Result = new List<string>();
      // Band numbers run from 1 to MaxBandNum. PanelTur is indexed from zero and so needs at least
      // MaxBandNum entries.
      for (int i = 1; i <= MaxBandNum; i++)
        if (Rapor.Controls.IndexOfKey(PanelName + i.ToString()) < 0) Result.Add(PanelTur[i-1]);
      return Result;
    }

    // Panellerin bulunmayan isimlerinin tamamının bulunması
    private List<string> GetNonExistingBands()
    {
      var Result = new List<string>();
      for (int i = 1; i <= MaxBandNum; i++)
        if (Rapor.Controls.IndexOfKey(PanelName + i.ToString()) < 0) Result.Add(PanelName + i.ToString());
      // String sorting of the names, not numeric sorting.
      Result.Sort();
      return Result;
    }
 
    // Panellerin varolan isimlerinin bulunması
    private List<string> GetExistingBands()
    {
      var Result = new List<string>();
      for (int i = 0; i < Rapor.Controls.Count; i++)
        if (Rapor.Controls[i].GetType() == typeof(System.Windows.Forms.Panel)) Result.Add(Rapor.Controls[i].Name);
      Result.Sort();
      return Result;
    }


    /// <summary>
    /// Stacks the bands from the top margin downward in the order given by the list. Each band is
    /// set to the left margin and stretched to the right margin, and each one's height advances the
    /// next Top.
    /// </summary>
    private void SortAllBandsInRapor(List<string> bands)
    {
      // Bandları sıralıyoruz
      int T = mmToPixel(MF.UstBosluk);
      for (int j = 0; j < bands.Count; j++)
      {
        Control Ctr = Rapor.Controls[Rapor.Controls.IndexOfKey(bands[j])];
        if (Ctr != null)
        {
          Ctr.Top = T;
          Ctr.Left = mmToPixel(MF.SolBosluk);
          Ctr.Width = Rapor.Width - Ctr.Left - mmToPixel(MF.SagBosluk);
          T += Ctr.Height;
        }
      }
    }

    #endregion

    #region : ReportTools Events :
    private void PanelMouseDown(object sender, MouseEventArgs e)
    {
      // The clicked band becomes both the active component and the selected panel before the
      // button is examined.
      var SenderPanel = sender as Panel;
      ActiveComponent.SetACtrl = SenderPanel;
      SelectedPanel = SenderPanel;
      if (e.Button == MouseButtons.Left)                           // Sol Butona basıldıysa
      {
        // A pending copy mode is cancelled by a left click on a band.
        if (CopyItemMode > 0) ResetSelections();
        // A non-empty SelectedItem means a toolbox item is waiting to be placed. Only the four
        // label kinds are created, at the click point. SelectedItem is cleared either way, so each
        // tool choice places one item.
        if (SelectedItem.Length > 0)                              // Componentler Ekleniyorsa
        {
          if ((SelectedItem == MetinName) || (SelectedItem == SistemName) || (SelectedItem == VeriName) || (SelectedItem == CizgiName)) {
            CreateAlabel(SenderPanel, e.X, e.Y, string.Empty, true); // label tipindeki componenti oluştur
            GetValuesFromPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
          }
          SelectedItem = string.Empty;
          SenderPanel.Invalidate();
        } else
        {
          ResetSelectedItems();                                     // tüm seçimler kalksın
          SenderPanel.Invalidate();
          // A click within 5 px of the band's bottom starts a vertical resize. The start height
          // and the height of the bands below are stored for PanelMouseMove and PanelMouseUp.
          if (e.Y >= SenderPanel.Height - 5)                        // boyut değiştirilecek
          {
            activeControl = sender as Control;                      // Hangi banda tıklandığı özelliğe aktarıldı
            previousLocation = e.Location;                          // Üzerindeki yer seçildi
            PanelVSizing = true;                                    // Boyut ayarlanacak
            ControlPanelHeight = activeControl.Height;              // Hangi Boyutta ?
            OtherPanelsHeight = CalculateNextPanelsHeight(Rapor, activeControl); // aşağıda gidecek kadar bir Panel varmı?
            this.Cursor = Cursors.Hand;
          }
        }                                                           // .Selecteditem
      }
      if (e.Button == MouseButtons.Right)                           // Sağ butona basıldıysa
      {
        // Menu items 0, 4 and 5 are re-enabled here because LabelMouseDown disables them when the
        // menu opens over a label.
        ToolsMenu.Items[0].Enabled = true;
        ToolsMenu.Items[4].Enabled = true;
        ToolsMenu.Items[5].Enabled = true;
        // The click point is kept so a later menu action can use where the menu was opened.
        RightClickX = e.X;                                          // source of clipping
        RightClickY = e.Y;
        ToolsMenu.Show((sender as Panel), new Point(e.X, e.Y));
      }
    }

    private void PanelMouseMove(object sender, MouseEventArgs e)
    {
      // The band's position is added in mm, so the readout is in Rapor coordinates rather than
      // band coordinates.
      ShowCursorPosition(e.X, e.Y, PixelTomm((sender as Panel).Left), PixelTomm((sender as Panel).Top));

      if (activeControl == null || ( activeControl != sender)) return;

      if (PanelVSizing)
      {
        // The new height follows the mouse Y. It cannot be less than the lowest child's bottom, or
        // 30 px when the band is empty. Example: mouse at 20 on an empty band gives 30.
        int NewBandHeight = e.Location.Y;
        int NewCompBandH = GetMaxVPointOfItems(sender as Control);
        if (NewCompBandH == 0) NewCompBandH = 30;                               // not less than 30
        if (NewBandHeight < NewCompBandH) NewBandHeight = NewCompBandH;
        activeControl.Height = NewBandHeight;
        CheckPanelLimitsForSize();                              // Component'in tutacağı yer var mı veya aşağısı hangi konumdayım?
      }
    }

    private void PanelMouseUp(object sender, MouseEventArgs e)
    {
      // Diff is the final height minus the height stored on mouse down, so bands below move by the
      // net change. Example: 100 to 140 moves them down 40.
      if (PanelVSizing) CheckOtherPanelsAfterResize(Rapor, sender as Control, (sender as Panel).Height - ControlPanelHeight);
      activeControl = null;
      PanelVSizing = false;
      OtherPanelsHeight = 0;
      this.Cursor = Cursors.Default;
      SetValuesToPropertyGrid(PropertyGrid, ActiveComponent.ACtrl );
    }

    // Alabel'a tıklanıldığında
    private void LabelMouseDown(object sender, MouseEventArgs e)
    {
      var SenderLabel = sender as Label;
      // Without Ctrl, a click on an unselected label, or when only one is selected, makes it the
      // single selection. A click on a member of a multi-selection only starts dragging the whole
      // group.
      if ((ModifierKeys & Keys.Control) != Keys.Control)                   // Control tuşu olmadan seçilmişler
      {
        if (selectedControls.Count == 1 || selectedControls.IndexOf(SenderLabel) < 0)       // set seçilmemişse veya sadece bir tane seçilmiş ise
        {
          ActiveComponent.SetACtrl = sender as Control;
          if (e.Button == MouseButtons.Left)                                 //  Sol butona basıldıysa
          {
            activeControl = sender as Control;                                 // Hangi banda tıklandığı özelliğe aktarıldı
            RemoveSelectedItems();                                             // Seçilmişleri kaldır
            selectedControls.Add(SenderLabel);
            previousLocation = e.Location;
            this.Cursor = Cursors.Hand;
            if (SenderLabel.Name.Substring(0, 1) != "L")
            {
              // A press within 3 px of the bottom or right edge turns the drag into a resize
              // instead of a move. Both flags can be set at a corner.
              if (e.Y >= SenderLabel.Height - 3) LabelVSizing = true;            // Boy Değişimi
              if (e.X >= SenderLabel.Width - 3) LabelHSizing = true;             // Genişlik Değişimi
            } else
            {
              // Line labels resize only along the orientation stored in AccessibleName: horizontal
              // lines change width and vertical lines change height.
              if ((SenderLabel.AccessibleName == YatayT) && (e.X >= SenderLabel.Width - 3)) LabelHSizing = true;     // Genişlik bu yetenğe sahip
              if ((SenderLabel.AccessibleName == DikeyT) && (e.Y >= SenderLabel.Height - 3)) LabelVSizing = true;    // Yükseklik
            }

            SenderLabel.Parent.Invalidate();
        }
        if (e.Button == MouseButtons.Right)                                    // Sağ butona basıldıysa component üzerinde
          {
            // Menu items 0, 4 and 5 are disabled while the menu is shown over a label.
            ToolsMenu.Items[0].Enabled = false;
            ToolsMenu.Items[4].Enabled = false;
            ToolsMenu.Items[5].Enabled = false;
            ToolsMenu.Show(sender as Label, new Point(e.X, e.Y));
          }
        } else                                                             // seçili olarak gelmiş ama bir tanesi seçilmiş
        {
          activeControl = sender as Control;
          previousLocation = e.Location;
          this.Cursor = Cursors.Hand;
        }
      }
      else                                                                 // ctrl tuşuna basılarak seçim olmuş
        if (e.Button == MouseButtons.Left)
      { if (selectedControls.IndexOf(SenderLabel) >= 0) selectedControls.Remove(SenderLabel); else selectedControls.Add(SenderLabel); SenderLabel.Invalidate(); }
    }

    private void LabelMouseMove(object sender, MouseEventArgs e)
    {
      if (activeControl == null || (activeControl != sender)) return;

      if (e.Button == MouseButtons.Left)                          // Buton basılıyken
      {
        // Vertical sizing is checked first, so a corner drag with both flags set changes only the
        // height. The minimum height is 10 px and the minimum width is 5 px.
        if (LabelVSizing)
        {
          int LH = e.Location.Y;
          if (LH < 10) LH = 10;
          activeControl.Height = LH;
          CheckComponentLimitsForSize();                          // Component'in tutacağı yer var mı veya aşağısı hangi konumdayım?
        }
        else 
        {
          if (LabelHSizing)
          {
            int LW = e.Location.X;
            if (LW < 5) LW = 5;
            activeControl.Width = LW;
            CheckComponentLimitsForSize();                          // Component'in tutacağı yer var mı veya aşağısı hangi konumdayım?
          } else
          {
            // Mouse coordinates are relative to the label, which moves with the mouse, so
            // previousLocation stays the grab offset and the delta is the movement since the last
            // event. Only selected labels sharing the first selected label's parent are moved.
            for (int i = 0; i < selectedControls.Count; i++)      // Limitlere gelince hareketleri düzelt
              if (selectedControls[i].Parent == selectedControls[0].Parent)
              {
                selectedControls[i].Left += e.Location.X - previousLocation.X;
                selectedControls[i].Top += e.Location.Y - previousLocation.Y;
              }
          }
        }
      }
    }

    private void LabelMouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)                          // Buton basılıyken
      {
        // Only a left-button release ends the drag or resize and pushes the new values to the
        // grid.
        activeControl = null;
        LabelHSizing = false;
        LabelVSizing = false;
        this.Cursor = Cursors.Default;
        SetValuesToPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
      }
    }
    // Tüm labellar için ortak boyama işlemi
    private void LabelPaint(object sender, PaintEventArgs e)
    {
      var SenderLabel = sender as Label;
      using (Pen pen = new Pen(Color.Black, 1))
      {
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        // The border is red for selected labels and for the active component, black otherwise.
        if ((selectedControls.IndexOf(SenderLabel) >= 0) || (SenderLabel.Name == ActiveComponent.ACtrl.Name) ) pen.Color = Color.Red; else pen.Color = Color.Black;
        // DrawRectangle covers Width+1 by Height+1 pixels, so 1 is subtracted to keep the border
        // inside the label.
        e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, SenderLabel.Width - 1, SenderLabel.Height - 1));
      }
    }

    #endregion

    #region : ReportTools Functions :

    private void Rapor_MouseDown(object sender, MouseEventArgs e)
    {
      var Rp = sender as Panel;
      // Rapor itself becomes the active component. A left click on empty space starts a
      // rubber-band selection instead of a band resize.
      ActiveComponent.SetACtrl = Rapor;
      SelectedPanel = Rapor;
      if (e.Button == MouseButtons.Left)                                // Sol Butona basıldıysa
      {
        if (CopyItemMode > 0) ResetSelections();
        if (SelectedItem.Length > 0)                                    // Componentler Ekleniyorsa
        {
          if ((SelectedItem == MetinName) || (SelectedItem == SistemName) || (SelectedItem == VeriName) || (SelectedItem == CizgiName))
          {
            CreateAlabel(Rp, e.X, e.Y, string.Empty, true);             // label tipindeki componenti oluştur
            GetValuesFromPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
            Rp.Invalidate();
          }
          SelectedItem = string.Empty;
        }
        else
        {
          // Start and end begin at the same point, and mouseDown drives the MouseMove, Paint and
          // MouseUp handlers that follow.
          selectionStart = new Point(e.X, e.Y);
          selectionEnd = new Point(e.X, e.Y);
          SelectedPanel = Rp;
          RemoveSelectedItems();
          mouseDown = true;
        }
      }
      if (e.Button == MouseButtons.Right)                                // Sağ butona basıldıysa
      {
        RightClickX = e.X;                                              // source of clipping
        RightClickY = e.Y;
        // Rapor opens its own RaporTools menu instead of ToolsMenu.
        RaporTools.Show((sender as Panel), new Point(e.X, e.Y));
      }
    }

    private void ShowCursorPosition(int x, int y, double l, double t)
    {
      // Pixels are converted to mm and the l/t offsets, already in mm, are added before formatting
      // with Frm.
      label1.Text = "X=" + String.Format(Frm, PixelTomm(x) + l) + "  Y=" + String.Format(Frm, PixelTomm(y) + t);
    }

    private void Rapor_MouseMove(object sender, MouseEventArgs e)
    {
      ShowCursorPosition(e.X, e.Y, 0, 0);
      if (!mouseDown) return;
      // Each move updates the end point and invalidates Rapor so Rapor_Paint redraws the dashed
      // rectangle.
      selectionEnd = new Point(e.X, e.Y);
      SetSelectionRect();
      (sender as Panel).Invalidate();
    }

    private void Rapor_MouseUp(object sender, MouseEventArgs e)
    {
      if (mouseDown)
      {
        mouseDown = false;
        SetSelectionRect();
        // On release, the rectangle is recomputed from the last end point and then used to pick
        // labels.
        GetSelectedItems((sender as Panel));
      }
    }

    private void Rapor_Paint(object sender, PaintEventArgs e)
    {
      if (mouseDown)
      {
        using (Pen pen = new Pen(Color.Black, 1))
        {
          pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
          e.Graphics.DrawRectangle(pen, selection);
        }
      }
    }

    private void SetSelectionRect()
    {
      // Normalises the two corners into a rectangle with non-negative size. Example: start (50,80)
      // and end (20,100) give (20,80,30,20).
      int xx = selectionStart.X > selectionEnd.X ? selectionEnd.X : selectionStart.X;
      int yy = selectionStart.Y > selectionEnd.Y ? selectionEnd.Y : selectionStart.Y;
      int ww = selectionStart.X > selectionEnd.X ? selectionStart.X - selectionEnd.X : selectionEnd.X - selectionStart.X;
      int hh = selectionStart.Y > selectionEnd.Y ? selectionStart.Y - selectionEnd.Y : selectionEnd.Y - selectionStart.Y;
      selection = new Rectangle(xx, yy, ww, hh);
    }

    private void GetSelectedItems(Control Ctrl)
    {
      RemoveSelectedItems();
      // Only labels directly on the given control are tested, not labels inside bands. Touching
      // the rectangle is enough to select a label; it need not be fully enclosed.
      foreach (Control c in Ctrl.Controls)
      {
        if (c is Label)
          if (selection.IntersectsWith(c.Bounds)) { selectedControls.Add(c); c.Invalidate(); }
      }
    }
    #endregion

    #region : Common & Hepful Functions :

    // Raporlama default parametreleri
    public void SetDefaultRaporParams()
    {
      // Defaults: A4 portrait, 210 by 297 mm, with 10 mm on every side and no stored queries.
      MF.SolMarj = 0.0;     MF.UstMarj = 0.0;
      MF.SolBosluk = 10.0;  MF.UstBosluk = 10.0; MF.SagBosluk = 10.0; MF.AltBosluk = 10.0;
      MF.Genislik = 210.0;  MF.Yukseklik = 297.0; MF.Sayfa = "A4"; MF.SayfaSekli = DikeyT;
      MF.Sorgular = string.Empty;
    }

    // Sayfanın en/boy ölçüleri
    private void MakePageFace(ref double SyfW, ref double SyfH, string Syfa, string SyfS)
    {
      // Any paper name other than A4 or A5 keeps the A4 portrait size. A landscape orientation
      // swaps width and height. Example: A5 landscape gives 210 by 148.
      SyfW = 210.0;     // DEFAULTS
      SyfH = 297.0;
      if (Syfa == "A4")
        if (SyfS == YatayT) { SyfW = 297.0; SyfH = 210.0; }
      if (Syfa == "A5") { SyfW = 148.0; SyfH = 210.0; if (SyfS == YatayT) { SyfW = 210.0; SyfH = 148.0; } }
    }

    private string CheckStringValue(Object Value)
    {
      string Result = string.Empty;
      // Grid cells are unwrapped to their Value, so a cell with no value gives an empty string
      // rather than the cell's own text.
      if (Value is DataGridViewCell) return CheckGridCell(Value as DataGridViewCell);
      if (Value != null) Result = Value.ToString();
      return Result;
    }
    private string CheckGridCell(DataGridViewCell Cell)
    {
      if ((Cell != null) && (Cell.Value != null)) return Cell.Value.ToString();
      return string.Empty;
    }

    #endregion
  }

}
