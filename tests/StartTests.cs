using System;
using System.Drawing;
using System.Windows.Forms;
using AutoPilot_analyzer;
using NMEA_analyzer;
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

        [Theory]
        [InlineData(typeof(AutoPilot_Form), "AutoPilot_analyzer.Program", "AutoPilot Analyzer - Jan Novák 2014")]
        [InlineData(typeof(NMEA_Form), "NMEA_analyzer.Program", "NMEA Analyzer - Petr Svoboda 2014")]
        public void ProgramOpensItsWindow(Type formular, string program, string titulek)
        {
            Okna.SpustitProgram(formular.Assembly.GetType(program), okno =>
            {
                Assert.Equal(titulek, okno.Text);
                Assert.True(PrazdnaIkona(okno.Icon));
                Assert.Empty(Okna.Pole<CheckedListBox>(okno, "checkedListBoxData").Items);
            });
        }
    }
}
