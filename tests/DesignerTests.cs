using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    public class DesignerTests
    {
        [Fact]
        public void OpensEmptyA4PortraitPageWithRaporActive()
        {
            printedit pe = Helpers.OpenDesigner();
            Assert.NotNull(pe);
            Assert.Equal("A4", printedit.MF.Sayfa);
            Assert.Equal("Dikey", printedit.MF.SayfaSekli);
            Assert.Equal(10.0, printedit.MF.SolBosluk);
            Assert.Equal(10.0, printedit.MF.AltBosluk);
            Panel rapor = Helpers.Get<Panel>(pe, "Rapor");
            Assert.Empty(rapor.Controls);
            Assert.Equal("Rapor", Helpers.Get<ComboBox>(pe, "AllComponents").Text);
        }
    }
}
