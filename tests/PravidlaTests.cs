using System;
using AutoPilot_analyzer;
using NMEA_analyzer;
using Xunit;

namespace Analyzers.Tests
{
    /// <summary>The rules that both forms' jobs rest on, each form through its own methods.</summary>
    public class PravidlaTests
    {
        const string Dobra = "$GPGGA,100000.00,4912.00001079,N,01636.00000000,E,2,06,0.8,250.123,M,44.000,M,1.0,0000*4B";

        public static TheoryData<Type> Formulare => new TheoryData<Type> { typeof(AutoPilot_Form), typeof(NMEA_Form) };

        [Theory, MemberData(nameof(Formulare))]
        public void ChecksumKeepsOnlyWholeSentencesWithTheirXor(Type formular)
        {
            Okna.SFormularem(formular, okno =>
            {
                Func<string, bool> kontrola = zprava => (bool)Okna.Zavolat(okno, "KontrolniSoucetNMEA", zprava);
                Assert.True(kontrola(Dobra));
                Assert.True(kontrola(Dobra.Replace("*4B", "*4b")));
                Assert.False(kontrola(Dobra.Replace("*4B", "*4C")));
                Assert.False(kontrola(Dobra + " "));
                Assert.False(kontrola("$*"));
                Assert.False(kontrola(""));
            });
        }

        [Theory, MemberData(nameof(Formulare))]
        public void DecodingCutsTheFixedColumns(Type formular)
        {
            Okna.SFormularem(formular, okno =>
            {
                object[] pole = { Dobra, 0.0, 0.0, 0, 0, "" };
                Assert.True((bool)Okna.Zavolat(okno, "DekodovaniNMEAZpravy", pole));
                Assert.Equal(49 + 12.00001079 / 60, (double)pole[1], 12);
                Assert.Equal(16.6, (double)pole[2], 12);
                Assert.Equal(6, pole[3]);
                Assert.Equal(2, pole[4]);
                Assert.Equal("100000", pole[5]);
            });
        }

        [Theory, MemberData(nameof(Formulare))]
        public void StandardDeviationIsTheSampleOne(Type formular)
        {
            Okna.SFormularem(formular, okno =>
            {
                double[] hodnoty = { 2, 4, 4, 4, 5, 5, 7, 9 };
                Assert.Equal(5, (double)Okna.Zavolat(okno, "VypocetPrumerneOdchylky", hodnoty), 12);
                Assert.Equal(Math.Sqrt(32 / 7.0), (double)Okna.Zavolat(okno, "VypocetSmerodatneOdchylky", hodnoty), 12);
            });
        }

        /// <summary>AutoPilot takes points as {latitude, longitude}, NMEA as {longitude, latitude}.</summary>
        [Theory, MemberData(nameof(Formulare))]
        public void EllipsoidalDistanceOfAMetreNorthAndEast(Type formular)
        {
            Okna.SFormularem(formular, okno =>
            {
                bool delkaPrvni = formular == typeof(NMEA_Form);
                Func<double, double, double[]> bod = (sirka, delka) => delkaPrvni ? new[] { delka, sirka } : new[] { sirka, delka };
                Func<double[], double[], double> vzdalenost = (a, b) => (double)Okna.Zavolat(okno, "VypocetVzdalenostiDvouBodu", a, b);
                double[] stred = bod(49.2, 16.6);
                Assert.Equal(1, vzdalenost(stred, bod(49.2 + 1 / 111213.0, 16.6)), 2);
                Assert.Equal(1, vzdalenost(stred, bod(49.2, 16.6 + 1 / 72878.0)), 2);
                Assert.Equal(0, vzdalenost(stred, stred));
            });
        }
    }
}
