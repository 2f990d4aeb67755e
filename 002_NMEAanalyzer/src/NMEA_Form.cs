/*
 * Loads GPS fix logs, keeps the lines that pass the NMEA checksum and decode at fixed offsets, and
 * reduces each file to a centroid, per-fix distances from it in centimetres, and averages of
 * satellite count and fix quality. Up to ten files are held in vysledky, and a file's slot index
 * is its position in checkedListBoxData, so list and array indices must stay aligned. Selecting a
 * list item shows that file's figures, redraws the scatter chart for every checked file and lists
 * the distances between checked centroids. Printing runs docPrint_PrintPage twice, once for the
 * preview and once for the printer, and the paging fields are reset between the passes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace NMEA_analyzer
{
    public partial class NMEA_Form : Form
    {
        /// <summary>
        /// Ten result slots, filled in list order by buttonPridat_Click. The pair buffer in
        /// checkedListBoxData_SelectedIndexChanged holds 45 entries, which is the number of pairs
        /// among ten files.
        /// </summary>
        Vysledky[] vysledky = new Vysledky[10];
        /// <summary>
        /// Running extents of plotted points, with X as longitude and Y as latitude. Max starts at
        /// 0 and min at 360 so that real coordinates replace them. They grow over every ZobrazGrafy
        /// call in one redraw and are reset only after the redraw finishes.
        /// </summary>
        double Xmax = 0;
        double Ymax = 0;
        double Xmin = 360;
        double Ymin = 360;
        /// <summary>
        /// Paging state shared by buttonTisk_Click and docPrint_PrintPage: pocetStran is the page
        /// number being drawn, indexOld is the first file block for the next page, and konec means
        /// every block is drawn and the chart page comes next.
        /// </summary>
        int pocetStran = 1;
        int indexOld = 0;
        bool konec = false;
        public NMEA_Form()
        {
            InitializeComponent();
            // Removes design-time placeholder items, series and custom legend entries, so the list
            // starts empty and the first added file lands in slot 0.
            checkedListBoxData.Items.Clear();
            chartSouradnice.Series.Clear();
            chartSouradnice.Legends[0].CustomItems.Clear();
            this.Text = "NMEA Analyzer - Petr Svoboda 2014";
        }
        /// <summary>
        /// Shows a file dialog and returns only the lines that pass the checksum and decode as a
        /// fix. The file name goes out through jmenoSouboru, and any '#' line goes out through
        /// popis. Returns null if the dialog is cancelled.
        /// </summary>
        private string[] NacteniDatZeSouboru(ref string jmenoSouboru, ref string popis)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "NMEA Recorder (*.dat)|*.dat|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
           // On cancel, both ref arguments stay as the caller passed them. ZpracovatData treats
           // null the same as a file with no valid lines.
           if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string data;
                List<string> seznamDat = new List<string>();
                // Throwaway outputs. Here the decode is only a validity test; ZpracovatData
                // decodes the kept lines again into its own arrays.
                double sirka = 0, delka = 0; int satelity = 0, kvalita = 0; string cas = null;
                using (StreamReader sr = new StreamReader(openFileDialog.OpenFile()))
                {
                    while ((data = sr.ReadLine()) != null)
                    {
                        // Lines with a bad checksum, or that do not decode as a fix, are dropped.
                        // Only the last line starting with '#' becomes the description.
                        if (KontrolniSoucetNMEA(data) && DekodovaniNMEAZpravy(data, ref sirka, ref delka, ref satelity, ref kvalita, ref cas)) { seznamDat.Add(data); }
                        if (data.Length > 0 && data[0] == '#') { popis = data; }

                    }
                }
                // Only the name without the directory is kept. It becomes the list item text and
                // the chart series name, so two files with the same name share one series.
                jmenoSouboru = Path.GetFileName(openFileDialog.FileName);
                return seznamDat.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Checks an NMEA checksum: the XOR of every character between '$' and '*' must equal the
        /// two hex digits after '*'. For example, "$A*41" passes because 'A' is 0x41. Any
        /// exception, such as from an empty line or bad hex, yields false.
        /// </summary>
        private bool KontrolniSoucetNMEA(string zprava)
        {
            try
            {
                // Requires '*' to be exactly third from the end, so exactly two checksum
                // characters follow. For a string shorter than three characters the negative index
                // throws, and the catch returns false.
                if (zprava[0] == '$' && zprava[zprava.Length - 3] == '*')
                {
                    int index = 1;
                    byte xor = 0;
                    // The loop stops at the first '*', which the test above has already shown to
                    // exist.
                    while (zprava[index] != '*')
                    {
                        xor ^= (byte)zprava[index++];
                    }
                    string xorString = new string(new char[] { zprava[index + 1], zprava[index + 2] });
                    // byte.Parse throws on non-hex characters; the catch turns that into a false
                    // result.
                    if (xor == byte.Parse(xorString, System.Globalization.NumberStyles.HexNumber))
                    {
                        return true;
                    }
                }
            }
            catch(Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Sample standard deviation, which divides by n−1. For {1, 3}: the mean is 2, the squared
        /// deviations sum to 2, 2/1 = 2, and the result is about 1.414. With a single value the
        /// division is 0/0, which gives NaN in double arithmetic.
        /// </summary>
        private double VypocetSmerodatneOdchylky(double[] odchylky)
        {
            double prumOdchylka = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                prumOdchylka += odchylky[i];
            }
            prumOdchylka /= odchylky.Length;
            double soucet = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                soucet += (odchylky[i] - prumOdchylka) * (odchylky[i] - prumOdchylka);
            }
            return Math.Sqrt(soucet / (odchylky.Length - 1));

        }
        /// <summary>
        /// Arithmetic mean. Because the inputs are distances from the centroid, this is the mean
        /// spread of the fixes in the same unit (centimetres).
        /// </summary>
        private double VypocetPrumerneOdchylky(double[] odchylky)
        {
            double prumOdchylka = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                prumOdchylka += odchylky[i];
            }
            prumOdchylka /= odchylky.Length;
            return prumOdchylka;
        }
        /// <summary>
        /// Reads fields at fixed character offsets, not by splitting on commas, so it only fits
        /// messages whose fields have exactly the expected widths; a line shorter than 54
        /// characters does not decode. Latitude is 2 degree digits at 17 and 11 minute characters
        /// at 19. For example, 49 and 12.5 give 49 + 12.5/60 = 49.2083333. Longitude is 3 degree
        /// digits at 33 and minutes at 36. The time is hhmmss at 7.
        /// </summary>
        private bool DekodovaniNMEAZpravy(string zprava, ref double zemSirkaDouble, ref double zemDelkaDouble, ref int pocetSatelitu, ref int korekce, ref string cas)
        {
            // Ensures every Substring below stays in range. The furthest read is the satellite
            // field, which ends at index 53.
            if (zprava.Length < 54)
                return false;
            // Outputs are written field by field, so a false return can leave earlier ref
            // arguments already changed.
            double zemSirka = 0, zemSirkaMin = 0;
            // The minutes are parsed with the invariant culture, so '.' is their decimal separator
            // whatever the machine's culture.
            if (double.TryParse(zprava.Substring(17, 2), out zemSirka) && (double.TryParse(zprava.Substring(19, 11), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out zemSirkaMin)))
                zemSirkaDouble = zemSirka + zemSirkaMin / 60.0;
            else
                return false;
            double zemDelka = 0, zemDelkaMin = 0;
            if (double.TryParse(zprava.Substring(33, 3), out zemDelka) && (double.TryParse(zprava.Substring(36, 11), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out zemDelkaMin)))
                zemDelkaDouble = zemDelka + zemDelkaMin / 60.0;
            else
                return false;
            // TryParse sets pocetSatelitu to 0 before the false return when the two digits do not
            // parse.
            if (!int.TryParse(zprava.Substring(52, 2), out pocetSatelitu))
                return false;
            // The single digit at 50 is the fix quality mapped to a text label in ZpracovatData.
            // The satellite count is the two digits at 52.
            if (!int.TryParse(zprava.Substring(50, 1), out korekce))
                return false;
            // Kept as the raw six characters; ZpracovatData inserts the colons.
            cas = zprava.Substring(7, 6);
            return true;
        }
        /// <summary>
        /// Vincenty's inverse formula on the WGS-84 ellipsoid, returning metres. Each array is
        /// {longitude, latitude}: element 1 goes through the reduced-latitude step and element 0
        /// forms the difference L. It returns 0 for coincident points, and also when the iteration
        /// does not settle within 100 rounds. Callers multiply by 100 to get centimetres.
        /// </summary>
        private double VypocetVzdalenostiDvouBodu(double[] bodA, double[] bodB)
        {
            // Both arrays are read as {longitude, latitude} in degrees, the order produced by
            // StredSouradnic.
            double lon1 = bodA[0];
            double lat1 = bodA[1];
            double lon2 = bodB[0];
            double lat2 = bodB[1];

            // WGS-84 semi-major axis and semi-minor axis in metres, and the flattening.
            double a = 6378137;
            double b = 6356752.314245;
            double f = 1 / 298.257223563;
            // Longitude difference converted from degrees to radians; it is the starting value of
            // lambda.
            double L = (lon2 - lon1) * (Math.PI / 180);
            // Reduced latitudes on the auxiliary sphere, atan((1−f)·tan φ).
            double u1 = Math.Atan((1 - f) * Math.Tan(lat1 * (Math.PI / 180)));
            double u2 = Math.Atan((1 - f) * Math.Tan(lat2 * (Math.PI / 180)));
            double sinU1 = Math.Sin(u1), cosU1 = Math.Cos(u1);
            double sinU2 = Math.Sin(u2), cosU2 = Math.Cos(u2);
            double lambda = L, lambdaP = 0, iterLimit = 100;
            double cosSqAlpha = 0, sinSigma = 0, cosSigma = 0, sigma = 0,
            sinLambda = 0, cosLambda = 0, cos2SigmaM = 0;
            do
            {
                sinLambda = Math.Sin(lambda);
                cosLambda = Math.Cos(lambda);
                sinSigma = Math.Sqrt((cosU2 * sinLambda) * (cosU2 * sinLambda) +
                    (cosU1 * sinU2 - sinU1 * cosU2 * cosLambda) * (cosU1 * sinU2 - sinU1 * cosU2 * cosLambda));
                if (sinSigma == 0)
                    return 0;
                cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;
                sigma = Math.Atan2(sinSigma, cosSigma);
                double sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;
                cosSqAlpha = 1 - sinAlpha * sinAlpha;
                cos2SigmaM = cosSigma - 2 * sinU1 * sinU2 / cosSqAlpha;
                // When both points lie on the equator, cosSqAlpha is 0 and the division gives NaN.
                // The formula then uses 0 for this term.
                if (double.IsNaN(cos2SigmaM))
                    cos2SigmaM = 0;
                double C = f / 16 * cosSqAlpha * (4 + f * (4 - 3 * cosSqAlpha));
                lambdaP = lambda;
                lambda = L + (1 - C) * f * sinAlpha *
                    (sigma + C * sinSigma * (cos2SigmaM + C * cosSigma * (-1 + 2 *
                    cos2SigmaM * cos2SigmaM)));
            } while (Math.Abs(lambda - lambdaP) > 1e-12 && --iterLimit > 0);

            if (iterLimit == 0) return 0;

            // uSq and the series coefficients A and B correct the spherical arc sigma for the
            // ellipsoid.
            double uSq = cosSqAlpha * (a * a - b * b) / (b * b);
            double A = 1 + uSq / 16384 *
                (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
            double B = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
            double deltaSigma = B * sinSigma * (cos2SigmaM + B / 4 *
                (cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM) - B / 6 * cos2SigmaM *
                (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * cos2SigmaM * cos2SigmaM)));
            // Geodesic length in metres: semi-minor axis × A × (sigma − deltaSigma).
            return b * A * (sigma - deltaSigma);
        }
        /// <summary>
        /// Centroid of the fixes. It returns {mean of column 1, mean of column 0}, which is
        /// {longitude, latitude}. Example: rows (49.2, 16.6) and (49.4, 16.8) give {16.7, 49.3}.
        /// </summary>
        private double[] StredSouradnic(double[,] souradnice)
        {
            double[] soucet = new double[2];
            // A [n,2] array has Length 2n, so Length / 2 is the row count.
            for (int i = 0; i < souradnice.Length / 2; i++)
            {
                soucet[0] += souradnice[i,1];
                soucet[1] += souradnice[i,0];
            }
            soucet[0] /= souradnice.Length / 2;
            soucet[1] /= souradnice.Length / 2;
            return soucet;
        }
        /// <summary>
        /// Loads one file into slot index and appends its name to the list. It does nothing if the
        /// dialog is cancelled or no line is valid, which also guarantees data.Length &gt; 0 for
        /// the averages and for cas[0] below.
        /// </summary>
        private void ZpracovatData(int index)
        {
            string nazevSouboru = "";
            string popisSouboru = "";
            string[] data = NacteniDatZeSouboru(ref nazevSouboru, ref popisSouboru);
            if (data == null || data.Length == 0) return;
            double[,] souradnice = new double[data.Length,2];
            int[] pocetSatelitu = new int[data.Length];
            int[] korekce = new int[data.Length];
            string[] cas = new string[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                // Column 0 receives latitude and column 1 longitude. Every line here already
                // decoded once, so the return value is not checked.
                DekodovaniNMEAZpravy(data[i], ref souradnice[i,0], ref souradnice[i,1], ref pocetSatelitu[i], ref korekce[i], ref cas[i]);
            }
            float pocetSatelituVysledek = 0;
            for (int i = 0; i < pocetSatelitu.Length; i++)
            {
                pocetSatelituVysledek += pocetSatelitu[i];
            }
            // Float average. For example, satellite counts 7, 8 and 8 give 23/3 ≈ 7.67, shown
            // rounded to 7.7.
            pocetSatelituVysledek /= pocetSatelitu.Length;
            int korekceVysledek = 0;
            for (int i = 0; i < korekce.Length; i++)
            {
                korekceVysledek += korekce[i];
            }
            // Integer division truncates. For example, qualities 4, 4 and 5 sum to 13, and 13/3 =
            // 4, which selects "RTK integer".
            korekceVysledek /= korekce.Length;
            double[] odchylky = new double[data.Length];
            double[] stredSouradnic = StredSouradnic(souradnice);
            for (int i = 0; i < data.Length; i++)
            {
                // The point is rebuilt as {longitude, latitude} to match the centroid's order.
                // Multiplying by 100 turns metres into centimetres.
                odchylky[i] = VypocetVzdalenostiDvouBodu(stredSouradnic,new double [] { souradnice[i,1],souradnice[i,0]});
                odchylky[i] *= 100;
            }
            vysledky[index] = new Vysledky(data.Length);
            vysledky[index].Souradnice = souradnice;
            vysledky[index].PocetSatelitu = pocetSatelituVysledek;
            vysledky[index].Odchylky = odchylky;
            vysledky[index].SmerodatnaOdchylka = (float)VypocetSmerodatneOdchylky(odchylky);
            vysledky[index].PrumernaOdchylka = (float)VypocetPrumerneOdchylky(odchylky);
            vysledky[index].JmenoSouboru = nazevSouboru;
            vysledky[index].StredSouradnic = stredSouradnic;
            vysledky[index].Popis = popisSouboru;
            // The first and last kept fixes give the span. For example, "083015" and "091200"
            // become "od 08:30:15 do 09:12:00".
            vysledky[index].Cas = "od " + cas[0][0] + cas[0][1] + ":" + cas[0][2] + cas[0][3] + ":" + cas[0][4] + cas[0][5]
                + " do " + cas[cas.Length-1][0] + cas[cas.Length - 1][1] + ":" + cas[cas.Length - 1][2] + cas[cas.Length - 1][3]
                + ":" + cas[cas.Length - 1][4] + cas[cas.Length - 1][5];
            // Averages not listed here, such as 3, get no Korekce assignment in this method.
            switch (korekceVysledek)
            {
                case 0: vysledky[index].Korekce = "Bez korekcí";
                    break;
                case 1: vysledky[index].Korekce = "GPS";
                    break;
                case 2: vysledky[index].Korekce = "DGPS";
                    break;
                case 4: vysledky[index].Korekce = "RTK integer";
                    break;
                case 5: vysledky[index].Korekce = "RTK float";
                    break;
            }
            // index was Items.Count, so the new item's list position equals its slot in vysledky.
            checkedListBoxData.Items.Add(nazevSouboru);

        }
        /// <summary>
        /// Copies one slot's figures into the result labels. Deviations are rounded to 3 decimals
        /// and the satellite average to 1.
        /// </summary>
        private void ZobrazVysledky(int index)
        {
            labelPocetSatelituVysledek.Text = Math.Round(vysledky[index].PocetSatelitu,1).ToString();
            labelNazevSouboruVysledek.Text = vysledky[index].JmenoSouboru;
            labelPrumerOdchylkaVysledek.Text = Math.Round(vysledky[index].PrumernaOdchylka, 3).ToString() + " cm";
            labelSmerodatnaOdchylkaVysledek.Text = Math.Round(vysledky[index].SmerodatnaOdchylka, 3).ToString() + " cm";
            labelCasVysledek.Text = vysledky[index].Cas;
            labelPopisVysledek.Text = vysledky[index].Popis;
            labelKorekceVysledek.Text = vysledky[index].Korekce;
        }
        /// <summary>
        /// Adds one file's fixes as a point series, widens the shared extents, sets the axis ranges
        /// and grid interval, and writes the extent and scale labels. Called once per checked file,
        /// so the final axes cover all of them.
        /// </summary>
        private void ZobrazGrafy(int index)
        {
            string jmenoSeriesGrafu = vysledky[index].JmenoSouboru;
            // A series already holding this name is reused, so its points are appended rather than
            // replaced.
            if (chartSouradnice.Series.IsUniqueName(jmenoSeriesGrafu))
            {
                chartSouradnice.Series.Add(jmenoSeriesGrafu);
            }

            for (int i = 0; i < vysledky[index].DelkaDat; i++)
            {
                // Longitude is plotted on X and latitude on Y.
                chartSouradnice.Series[jmenoSeriesGrafu].Points.AddXY(
                    vysledky[index].Souradnice[i,1],vysledky[index].Souradnice[i,0]);

            }
            for (int i = 0; i < vysledky[index].DelkaDat; i++)
            {
                if (Xmax < vysledky[index].Souradnice[i,1]) Xmax = vysledky[index].Souradnice[i,1];
                if (Ymax < vysledky[index].Souradnice[i,0]) Ymax = vysledky[index].Souradnice[i,0];
            }
            for (int i = 0; i < vysledky[index].DelkaDat; i++)
            {
                if (Xmin > vysledky[index].Souradnice[i,1]) Xmin = vysledky[index].Souradnice[i,1];
                if (Ymin > vysledky[index].Souradnice[i,0]) Ymin = vysledky[index].Souradnice[i,0];
            }
            chartSouradnice.ChartAreas[0].AxisX.Maximum = Xmax;
            chartSouradnice.ChartAreas[0].AxisX.Minimum = Xmin;
            chartSouradnice.ChartAreas[0].AxisY.Minimum = Ymin;
            chartSouradnice.ChartAreas[0].AxisY.Maximum = Ymax;
            chartSouradnice.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            chartSouradnice.ChartAreas[0].AxisY.LabelStyle.Enabled = false;
            double xrozdil = VypocetVzdalenostiDvouBodu(new double[] { Xmin, Ymin }, new double[] { Xmax, Ymin }) * 100;
            double yrozdil = VypocetVzdalenostiDvouBodu(new double[] { Xmin, Ymin }, new double[] { Xmin, Ymax }) * 100;
            // Decimal degrees are shown as whole degrees and minutes. For example, 16.7 becomes
            // "16° 42'".
            labelZDelkaMaxVysledek.Text = Math.Truncate(Xmax) + "° " + Math.Round((Xmax - Math.Truncate(Xmax)) * 60.0, 8) + "'";
            labelZDelkaMinVysledek.Text = Math.Truncate(Xmin) + "° " + Math.Round((Xmin - Math.Truncate(Xmin)) * 60.0, 8) + "'";
            labelZSirkaMaxVysledek.Text = Math.Truncate(Ymax) + "° " + Math.Round((Ymax - Math.Truncate(Ymax)) * 60.0, 8) + "'";
            labelZSirkaMinVysledek.Text = Math.Truncate(Ymin) + "° " + Math.Round((Ymin - Math.Truncate(Ymin)) * 60.0, 8) + "'";
            double Xrozsah = Xmax - Xmin;
            double Yrozsah = Ymax - Ymin;
            int pocetNulX = 1; 
            int pocetNulY = 1;
            // Counts decades below 0.1. For example, a range of 0.0004 becomes 0.004, 0.04 and
            // then 0.4, so the count goes from 1 to 4, and an interval of 10^-4 follows. A zero
            // range keeps the count at 1, which gives an interval of 0.1.
            while (Xrozsah > 0 && Xrozsah < 0.1)
            {
                Xrozsah *= 10.0;
                pocetNulX++;
            }
            while (Yrozsah > 0 && Yrozsah < 0.1)
            {
                Yrozsah *= 10.0;
                pocetNulY++;
            }
            // Both axes get the interval from the smaller count, which is the coarser grid and is
            // set by the axis with the wider range. Equal counts take the Y value, which is the
            // same.
            if (pocetNulX < pocetNulY)
            {
                chartSouradnice.ChartAreas[0].AxisX.Interval = 1.0 / Math.Pow(10.0, pocetNulX);
                chartSouradnice.ChartAreas[0].AxisY.Interval = 1.0 / Math.Pow(10.0, pocetNulX);

            }
            else
            {
                chartSouradnice.ChartAreas[0].AxisX.Interval = 1.0 / Math.Pow(10.0, pocetNulY);
                chartSouradnice.ChartAreas[0].AxisY.Interval = 1.0 / Math.Pow(10.0, pocetNulY);
            }
            // Scale is the geodesic length of one grid cell's diagonal, one interval in both
            // longitude and latitude, in centimetres.
            double meritko = VypocetVzdalenostiDvouBodu(new double[] { Xmin, Ymin }, new double[] {
                    Xmin + chartSouradnice.ChartAreas[0].AxisX.Interval,
                    Ymin + chartSouradnice.ChartAreas[0].AxisY.Interval }) * 100;
            labelMeritkoVysledek.Text = Math.Round(meritko, 2).ToString() + " cm";
            chartSouradnice.ChartAreas[0].AxisX.Title = "X [cm]\n  Měřítko mřížky " + Math.Round(meritko, 0) + " cm";
            chartSouradnice.ChartAreas[0].AxisY.Title = "Y [cm]";
            chartSouradnice.Series[jmenoSeriesGrafu].ChartType = SeriesChartType.Point;
            chartSouradnice.Series[jmenoSeriesGrafu].MarkerStyle = MarkerStyle.Circle;

        }

        /// <summary>
        /// Shows the selected file's figures, redraws every checked file, and lists distances
        /// between checked centroids in richTextBox1.
        /// </summary>
        private void checkedListBoxData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list leaves no item selected, and there is nothing to show.
            if (checkedListBoxData.SelectedIndex < 0) return;
            ZobrazVysledky(checkedListBoxData.SelectedIndex);
            chartSouradnice.Series.Clear();
            chartSouradnice.Legends[0].CustomItems.Clear();
            for (int i = 0; i < checkedListBoxData.CheckedIndices.Count; i++)
            {
                ZobrazGrafy(checkedListBoxData.CheckedIndices[i]);
            }
           
            // Resets the extents for the next redraw. This has to come after the drawing loop,
            // because ZobrazGrafy accumulates them across files.
            Xmax = 0;
            Ymax = 0;
            Xmin = 360;
            Ymin = 360;
            double[] stredniVzdalenost = new double[45];
            int stredIndex = 0;
            richTextBox1.Text = "";
            // Starting j at i and skipping i == j visits each unordered pair once. Three checked
            // files give 3 pairs, and ten give 45.
            for (int i = 0; i < checkedListBoxData.CheckedIndices.Count; i++)
            {
                for (int j = i; j < checkedListBoxData.CheckedIndices.Count; j++)
                {
                    if (i != j)
                    {
                        int prvni = checkedListBoxData.CheckedIndices[i];
                        int druhy = checkedListBoxData.CheckedIndices[j];
                        stredniVzdalenost[stredIndex] = VypocetVzdalenostiDvouBodu(vysledky[prvni].StredSouradnic, vysledky[druhy].StredSouradnic);
                        richTextBox1.Text += "Vzdálenost mezi " + vysledky[prvni].JmenoSouboru + " a " + vysledky[druhy].JmenoSouboru +" je " + Math.Round((stredniVzdalenost[stredIndex] * 100), 2) +" cm \n";
                        stredIndex++;
                    }
                }
            }
            double pruVzdalenost = 0;
            for (int i = 0; i < stredIndex; i++)
            {
                pruVzdalenost += stredniVzdalenost[i];
            }
            // Mean of the pair distances, converted to centimetres when printed.
            pruVzdalenost /= stredIndex;
            richTextBox1.Text += "V průměru: " + Math.Round((pruVzdalenost * 100), 2) + " cm \n";
            
        }

        /// <summary>
        /// The next free slot is the current item count, so slots fill from 0 and no more than ten
        /// files are accepted.
        /// </summary>
        private void buttonPridat_Click(object sender, EventArgs e)
        {
            if (checkedListBoxData.Items.Count < vysledky.Length)
            {
                ZpracovatData(checkedListBoxData.Items.Count);
            }
        }

        /// <summary>
        /// Discards all results and chart series. The extents need no reset here because they are
        /// already reset after each redraw.
        /// </summary>
        private void buttonVymazat_Click(object sender, EventArgs e)
        {
            checkedListBoxData.Items.Clear();
            chartSouradnice.Series.Clear();
            chartSouradnice.Legends[0].CustomItems.Clear();
            vysledky = new Vysledky[10];
        }

        /// <summary>
        /// Shows a print preview, then a print dialog whose page range comes from the page count
        /// reached during the preview, and prints on OK.
        /// </summary>
        private void buttonTisk_Click(object sender, EventArgs e)
        {
            if (checkedListBoxData.Items.Count == 0 || chartSouradnice.Series.Count == 0)
            {
                MessageBox.Show("Žádná vstupní data");
                return;
            }
            // Vykreslení protokolu
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            PrintDialog printDialog = new PrintDialog();
            PrintDocument docPrint = new PrintDocument();

            docPrint.PrintPage += new PrintPageEventHandler(docPrint_PrintPage);
            printPreviewDialog.ShowInTaskbar = true;
            printPreviewDialog.MinimizeBox = true;
            printPreviewDialog.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog.WindowState = FormWindowState.Maximized;
            // Disables the first item of the preview's toolbar when the preview's second control
            // is a ToolStrip.
            if (printPreviewDialog.Controls[1] is ToolStrip lista) lista.Items[0].Enabled = false;
            printPreviewDialog.Document = docPrint;
            // The preview pass runs the page handler once and leaves the page count in pocetStran,
            // kept in pocetStranNahledu for the print dialog's maximum page.
            printPreviewDialog.ShowDialog();
            int pocetStranNahledu = pocetStran;
            // Restores the paging state that the preview pass left behind, so the printer pass
            // starts again at page 1 with the first file.
            indexOld = 0;
            pocetStran = 1;
            konec = false;
            // A new document with the same handler is used for the printer pass.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new PrintPageEventHandler(docPrint_PrintPage);
            printDialog.Document = docPrint;
            printDialog.AllowSomePages = true;
            printDialog.PrinterSettings.MinimumPage = 1;
            printDialog.PrinterSettings.MaximumPage = pocetStranNahledu;
            printDialog.PrinterSettings.FromPage = 1;
            printDialog.PrinterSettings.ToPage = pocetStranNahledu;
            printDialog.Document.DocumentName = "NMAE Analyzer";
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDialog.Document.Print();
            }
            // Reset once more so that the next print request starts from a clean state, whether or
            // not printing happened.
            indexOld = 0;
            pocetStran = 1;
            konec = false;
            printPreviewDialog.Document.Dispose();
            printPreviewDialog.Dispose();
            printDialog.Dispose();
            docPrint.Dispose();
        }
        /// <summary>
        /// Draws one page. While konec is false it draws file blocks from indexOld onward. After
        /// the last block it requests one more page, and that page draws the extent and scale
        /// labels, the distance text and the chart.
        /// </summary>
        void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font pismoPodnadpis = new Font("Times New Roman", 11, FontStyle.Bold);
            Font pismoNadpis = new Font("Times New Roman", 16, FontStyle.Bold);
            Font pismoText = new Font("Times New Roman", 10, FontStyle.Regular);
            int left  = 40;
            int right = 800;
            int konecStrany = 1050;
            int top = 150;
            int sloupec = 50;
            int posunSloupec = 250;
            int posunHlavicka = 200;
            // Line step: the text font's height on this Graphics plus 2. Each file block uses
            // eight steps, seven rows and a blank line.
            int posunY = (int)pismoText.GetHeight(e.Graphics) + 2;
            e.Graphics.DrawString("NMEA Analyzer", pismoNadpis, Brushes.Black, sloupec, 60);
            e.Graphics.DrawString("Výstupní protokol", pismoPodnadpis, Brushes.Black, sloupec, 90);
            // The header uses pocetStran, so the page number must be advanced before a new page is
            // requested.
            e.Graphics.DrawString("Strana: " + pocetStran.ToString() + " || " + DateTime.Now.ToString("dd.MM.yyyy"), pismoText, Brushes.Black, 650, 90);
            using (Pen pero = new Pen(Color.Black, 2)) e.Graphics.DrawLine(pero, left, posunHlavicka - 80, right, posunHlavicka - 80);
            if (!konec)
            {
                for (int i = indexOld; i < checkedListBoxData.Items.Count; i++)
                {
                    e.Graphics.DrawString(labelNazevSouboru.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(vysledky[i].JmenoSouboru, pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelPopis.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(vysledky[i].Popis, pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelCas.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(vysledky[i].Cas, pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelKorekce.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(vysledky[i].Korekce, pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelPrumerOdchylka.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(Math.Round(vysledky[i].PrumernaOdchylka, 3).ToString() + " cm", pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelSmerodatnaOdchylka.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(Math.Round(vysledky[i].SmerodatnaOdchylka, 3).ToString() + " cm", pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    e.Graphics.DrawString(labelPocetSatelitu.Text, pismoText, Brushes.Black, sloupec, top);
                    e.Graphics.DrawString(Math.Round(vysledky[i].PocetSatelitu,1).ToString(), pismoText, Brushes.Black, posunSloupec, top);
                    top += posunY;

                    top += posunY;
                    // After the last block, konec is set and one more page is requested, which
                    // takes the else branch and prints the chart.
                    if (i == checkedListBoxData.Items.Count - 1)
                    {
                        if (top > 600) { top += 600; }
                        konec = true;
                        pocetStran++;
                        e.HasMorePages = true;
                        break;
                    }
                    // When a block ends past 1050, the following page resumes at the next file.
                    if (top > konecStrany)
                    {
                        pocetStran++;
                        indexOld = i + 1;
                        e.HasMorePages = true;
                        break;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }

            else
            {
                // Summary page: label pairs start at 700, below the area where the chart is drawn.
                top = 700;
                e.Graphics.DrawString(labelMeritko.Text, pismoText, Brushes.Black, sloupec, top);
                e.Graphics.DrawString(labelMeritkoVysledek.Text, pismoText, Brushes.Black, posunSloupec, top);
                top += posunY;

                e.Graphics.DrawString(labelZDelkaMin.Text, pismoText, Brushes.Black, sloupec, top);
                e.Graphics.DrawString(labelZDelkaMinVysledek.Text, pismoText, Brushes.Black, posunSloupec, top);
                top += posunY;

                e.Graphics.DrawString(labelZDelkaMax.Text, pismoText, Brushes.Black, sloupec, top);
                e.Graphics.DrawString(labelZDelkaMaxVysledek.Text, pismoText, Brushes.Black, posunSloupec, top);
                top += posunY;

                e.Graphics.DrawString(labelZSirkaMin.Text, pismoText, Brushes.Black, sloupec, top);
                e.Graphics.DrawString(labelZSirkaMinVysledek.Text, pismoText, Brushes.Black, posunSloupec, top);
                top += posunY;

                e.Graphics.DrawString(labelZSirkaMax.Text, pismoText, Brushes.Black, sloupec, top);
                e.Graphics.DrawString(labelZSirkaMaxVysledek.Text, pismoText, Brushes.Black, posunSloupec, top);
                top += posunY;
               e.Graphics.DrawString(richTextBox1.Text, pismoText, Brushes.Black, sloupec, top);
                top += posunY;

                Rectangle partialChartRegion = e.MarginBounds;
                // Switches to device pixels and scales the design numbers by DPI/100. For example,
                // at 600 DPI the chart's left edge is 50 × 6 = 300 pixels.
                e.Graphics.PageUnit = GraphicsUnit.Pixel;
                partialChartRegion.X = (int)(sloupec * (e.Graphics.DpiX / 100));
                partialChartRegion.Y = (int)(150 * (e.Graphics.DpiY / 100));
                partialChartRegion.Width = (int)(750 * (e.Graphics.DpiX / 100));
                partialChartRegion.Height = (int)(550 * (e.Graphics.DpiY / 100));
                chartSouradnice.Printing.PrintPaint(e.Graphics, partialChartRegion);
                // Clears konec so that the next pass, preview or print, begins with file blocks
                // again.
                konec = false;
                e.HasMorePages = false;
            }
            pismoPodnadpis.Dispose();
            pismoNadpis.Dispose();
            pismoText.Dispose();
        }
    }
}
