using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NMEA_analyzer;
using Xunit;

namespace Analyzers.Tests
{
    public class NmeaTests
    {
        [Fact]
        public void AddingStoresTheScatterOfEachFileAndCancellingOrAFileWithoutFixesAddsNothing()
        {
            Okna.SOknem<NMEA_Form>(okno =>
            {
                CheckedListBox seznam = Okna.Pole<CheckedListBox>(okno, "checkedListBoxData");
                Assert.Equal(new[] { "staticA.dat", "staticB.dat" }, seznam.Items.Cast<string>());
                object[] vysledky = Okna.Pole<object[]>(okno, "vysledky");
                object prvni = vysledky[0];
                // Six fixes 2 cm (four of them) and 1.41 cm (two) from the centre; the bad line, the RMC and the GSV are dropped.
                double[] odchylky = Okna.Vlastnost<double[]>(prvni, "Odchylky");
                Assert.Equal(new[] { 2, 2, 2, 2, 1.4, 1.4 }, odchylky.Select(o => Math.Round(o, 1)));
                Assert.Equal(1.805, Okna.Vlastnost<float>(prvni, "PrumernaOdchylka"), 0.01);
                Assert.Equal(0.303, Okna.Vlastnost<float>(prvni, "SmerodatnaOdchylka"), 0.01);
                Assert.Equal(new[] { 16.6, 49.2 }, Okna.Vlastnost<double[]>(prvni, "StredSouradnic").Select(s => Math.Round(s, 9)));
                Assert.Equal(6.5f, Okna.Vlastnost<float>(prvni, "PocetSatelitu"));
                Assert.Equal("od 10:00:00 do 10:00:05", Okna.Vlastnost<string>(prvni, "Cas"));
                Assert.Equal("# Antena A", Okna.Vlastnost<string>(prvni, "Popis"));
                Assert.Equal("DGPS", Okna.Vlastnost<string>(prvni, "Korekce"));
                Assert.Equal("GPS", Okna.Vlastnost<string>(vysledky[1], "Korekce"));

                Okna.PridatNic(okno);
            }, "staticA.dat", "staticB.dat");
        }

        [Fact]
        public void SelectingDrawsTheCheckedFilesAndReportsTheDistanceOfTheirCentres()
        {
            Okna.SOknem<NMEA_Form>(okno =>
            {
                Okna.ZaskrtnoutVseAVybrat(okno, 1);

                Assert.Equal("staticB.dat", Okna.Pole<Label>(okno, "labelNazevSouboruVysledek").Text);
                Assert.Equal("GPS", Okna.Pole<Label>(okno, "labelKorekceVysledek").Text);
                Chart graf = Okna.Pole<Chart>(okno, "chartSouradnice");
                Assert.Equal(new[] { "staticA.dat", "staticB.dat" }, graf.Series.Select(s => s.Name));
                Assert.Equal(16.6, graf.Series["staticA.dat"].Points[0].X, 9);
                Assert.Equal(49.2, graf.Series["staticA.dat"].Points[2].Y, 9);
                Assert.Equal(49.2 + 1.02 / 111200, graf.ChartAreas[0].AxisY.Maximum, 9);
                Assert.Equal("49° " + 11.99998921 + "'", Okna.Pole<Label>(okno, "labelZSirkaMinVysledek").Text);
                // The extents span about 1 m north and 4 cm east, so the grid step is 1e-6 degrees.
                Assert.Equal(1e-6, graf.ChartAreas[0].AxisX.Interval, 12);
                Assert.Equal(13.3 + " cm", Okna.Pole<Label>(okno, "labelMeritkoVysledek").Text);
                string[] zprava = Okna.Pole<RichTextBox>(okno, "richTextBox1").Text.Split('\n');
                Assert.Equal("Vzdálenost mezi staticA.dat a staticB.dat je " + 100.01 + " cm ", zprava[0]);
                Assert.Equal("V průměru: " + 100.01 + " cm ", zprava[1]);
            }, "staticA.dat", "staticB.dat");
        }

        [Fact]
        public void ClearingEmptiesTheListChartAndResults()
        {
            Okna.SOknem<NMEA_Form>(okno =>
            {
                CheckedListBox seznam = Okna.ZaskrtnoutVseAVybrat(okno, 0);
                Okna.Kliknout(okno, "buttonVymazat_Click");
                Assert.Empty(seznam.Items);
                Assert.Empty(Okna.Pole<Chart>(okno, "chartSouradnice").Series);
                Assert.All(Okna.Pole<object[]>(okno, "vysledky"), Assert.Null);
            }, "staticA.dat");
        }

        [Fact]
        public void PrintingShowsThePreviewThenPrintsTheProtocol()
        {
            Okna.SOknem<NMEA_Form>(okno =>
            {
                string[] stranky = Okna.Tisknout(okno, "staticA.dat", "staticB.dat", "smiseny.dat");
                Assert.Equal(2, stranky.Length);
                Assert.Contains("staticB.dat", stranky[0]);
                Assert.Contains("# Antena A", stranky[0]);
                // A mean fix quality of 3 has no label; its block prints with the value left empty.
                Assert.Contains("# Smisena korekce", stranky[0]);
                Assert.Contains("Měřítko:", stranky[1]);
                Assert.Contains("Vzdálenost mezi staticA.dat a staticB.dat je " + 100.01 + " cm", stranky[1]);
            });
        }
    }
}
