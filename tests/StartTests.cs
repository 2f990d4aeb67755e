using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Analyzers.Tests
{
    public class StartTests
    {
        /// <summary>The placeholder icon from the form's resources is blank; Mono's default one is not.</summary>
        static bool PrazdnaIkona(Icon ikona)
        {
            Bitmap obrazek = ikona.ToBitmap();
            for (int x = 0; x < obrazek.Width; x++)
                for (int y = 0; y < obrazek.Height; y++)
                    if (obrazek.GetPixel(x, y).A != 0) return false;
            return true;
        }

        [Fact]
        public void AutoPilotOpensItsWindow()
        {
            Okna.SpustitProgram(typeof(AutoPilot_analyzer.AutoPilot_Form).Assembly.GetType("AutoPilot_analyzer.Program"), okno =>
            {
                Assert.Equal("AutoPilot Analyzer - Jan Novák 2014", okno.Text);
                Assert.True(PrazdnaIkona(okno.Icon));
                Assert.Empty(Okna.Pole<CheckedListBox>(okno, "checkedListBoxData").Items);
            });
        }

        [Fact]
        public void NmeaOpensItsWindow()
        {
            Okna.SpustitProgram(typeof(NMEA_analyzer.NMEA_Form).Assembly.GetType("NMEA_analyzer.Program"), okno =>
            {
                Assert.Equal("NMEA Analyzer - Petr Svoboda 2014", okno.Text);
                Assert.True(PrazdnaIkona(okno.Icon));
                Assert.Empty(Okna.Pole<CheckedListBox>(okno, "checkedListBoxData").Items);
            });
        }
    }
}
