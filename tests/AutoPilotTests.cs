using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AutoPilot_analyzer;
using Xunit;

namespace Analyzers.Tests
{
    public class AutoPilotTests
    {
        [Fact]
        public void AddingStoresTheResultsOfEachFileAndCancellingOrAFileWithoutFixesAddsNothing()
        {
            Okna.SOknem<AutoPilot_Form>(okno =>
            {
                CheckedListBox seznam = Okna.Pole<CheckedListBox>(okno, "checkedListBoxData");
                Assert.Equal(new[] { "jizda1.dat", "jizda2.dat" }, seznam.Items.Cast<string>());
                object[] vysledky = Okna.Pole<object[]>(okno, "vysledky");
                object prvni = vysledky[0];
                // 12 good lines; the one with a bad checksum, the RMC and the GSV are dropped; the fixes lie 3 cm either side of the line.
                Assert.Equal(12, Okna.Vlastnost<double[]>(prvni, "Odchylky").Length);
                Assert.Equal(0, Okna.Vlastnost<float>(prvni, "PrumernaOdchylka"), 1);
                Assert.InRange(Okna.Vlastnost<float>(prvni, "SmerodatnaOdchylka"), 2.5f, 4.5f);
                Assert.Equal("< " + (-3.7) + " ; " + 3.7 + " >", Okna.Vlastnost<string>(prvni, "Extrem"));
                Assert.Equal(11f, Okna.Vlastnost<float>(prvni, "UjetaVzdalenost"));
                Assert.Equal(9.5f, Okna.Vlastnost<float>(prvni, "PocetSatelitu"));
                Assert.Equal("od 10:00:00 do 10:00:11", Okna.Vlastnost<string>(prvni, "Cas"));
                Assert.Equal("# Prvni jizda", Okna.Vlastnost<string>(prvni, "Popis"));
                Assert.Equal("RTK integer", Okna.Vlastnost<string>(prvni, "Korekce"));
                Assert.Equal("RTK float", Okna.Vlastnost<string>(vysledky[1], "Korekce"));

                Okna.PridatNic(okno);
            }, "jizda1.dat", "jizda2.dat");
        }

        [Fact]
        public void SelectingShowsTheResultsAndDrawsEveryCheckedFile()
        {
            Okna.SOknem<AutoPilot_Form>(okno =>
            {
                CheckedListBox seznam = Okna.ZaskrtnoutVseAVybrat(okno, 1);

                Assert.Equal("jizda2.dat", Okna.Pole<Label>(okno, "labelNazevSouboruVysledek").Text);
                Assert.Equal("# Druha jizda", Okna.Pole<Label>(okno, "labelPopisVysledek").Text);
                Assert.Equal("RTK float", Okna.Pole<Label>(okno, "labelKorekceVysledek").Text);
                Assert.Equal("11 m", Okna.Pole<Label>(okno, "labelUjetaVzdalenostVysledek").Text);
                Assert.Equal(7.5.ToString(), Okna.Pole<Label>(okno, "labelPocetSatelituVysledek").Text);
                Chart odchylky = Okna.Pole<Chart>(okno, "chartOdchylky");
                Chart rozdeleni = Okna.Pole<Chart>(okno, "chartRozdeleni");
                Assert.Equal(2, odchylky.Series.Count);
                Assert.Equal(12, odchylky.Series["jizda1.dat"].Points.Count);
                Assert.Equal(410, rozdeleni.Series["jizda2.dat"].Points.Count);
                Assert.Equal(SeriesChartType.Line, rozdeleni.Series["jizda2.dat"].ChartType);

                seznam.SetItemChecked(0, false);
                seznam.SelectedIndex = 0;
                Assert.Equal("jizda1.dat", Okna.Pole<Label>(okno, "labelNazevSouboruVysledek").Text);
                Assert.Equal(new[] { "jizda2.dat" }, odchylky.Series.Select(s => s.Name));
            }, "jizda1.dat", "jizda2.dat");
        }

        [Fact]
        public void ClearingEmptiesTheListChartsAndResults()
        {
            Okna.SOknem<AutoPilot_Form>(okno =>
            {
                CheckedListBox seznam = Okna.ZaskrtnoutVseAVybrat(okno, 0);
                Okna.Kliknout(okno, "buttonVymazat_Click");
                Assert.Empty(seznam.Items);
                Assert.Empty(Okna.Pole<Chart>(okno, "chartOdchylky").Series);
                Assert.Empty(Okna.Pole<Chart>(okno, "chartRozdeleni").Series);
                Assert.All(Okna.Pole<object[]>(okno, "vysledky"), Assert.Null);
            }, "jizda1.dat");
        }

        [Fact]
        public void RegressionFitsTheLineAndDeviationIsSignedPerSide()
        {
            Okna.SFormularem(typeof(AutoPilot_Form), okno =>
            {
                object[] regrese = { new double[,] { { 0, 1 }, { 1, 3 } }, 0.0, 0.0 };
                Okna.Zavolat(okno, "LinearniRegrese", regrese);
                Assert.Equal(2, (double)regrese[1], 9);
                Assert.Equal(1, (double)regrese[2], 9);

                // A line along the meridian, as ZpracovatData passes it (first fix, last fix), and fixes 1 m east and west.
                double[] jih = { 49.2, 16.6 }, sever = { 49.21, 16.6 };
                double metrVychod = 1 / 72878.0;
                double vychod = (double)Okna.Zavolat(okno, "VypocetOdchylkyOdPrimky", jih, sever, new[] { 49.205, 16.6 + metrVychod });
                double zapad = (double)Okna.Zavolat(okno, "VypocetOdchylkyOdPrimky", jih, sever, new[] { 49.205, 16.6 - metrVychod });
                Assert.Equal(100, Math.Abs(vychod), 0);
                Assert.Equal(-vychod, zapad, 3);
            });
        }

        [Fact]
        public void PrintingShowsThePreviewThenPrintsTheProtocol()
        {
            Okna.SOknem<AutoPilot_Form>(okno =>
            {
                string[] stranky = Okna.Tisknout(okno, "jizda1.dat", "jizda2.dat", "smiseny.dat");
                Assert.Equal(2, stranky.Length);
                Assert.Contains("jizda1.dat", stranky[0]);
                Assert.Contains("# Druha jizda", stranky[0]);
                // A mean fix quality of 3 has no label; its block prints with the value left empty.
                Assert.Contains("# Smisena korekce", stranky[0]);
                Assert.Contains("RTK float", stranky[0].Replace("\ufb02", "fl"));
                Assert.DoesNotContain("Název souboru", stranky[1]);
            });
        }
    }
}
