/*
 * Loads GPS recorder files chosen by the user and keeps only the lines that pass an NMEA checksum
 * and decode as fixed-column GGA fixes. Each file becomes one Vysledky record of deviation
 * statistics. ZpracovatData fits a least-squares line through the decoded latitude/longitude
 * pairs, measures each fix's signed distance from that line in centimetres, and stores the results
 * in the vysledky slot whose index equals the file's position in checkedListBoxData. Selecting a
 * list item shows that slot's figures in the labels and redraws both charts for every checked
 * item. Printing runs the page handler twice: first in a preview that counts pages through the
 * shared paging fields, then for real after those fields are reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Globalization;
using System.Drawing.Printing;
using NMEA_analyzer;

namespace AutoPilot_analyzer
{
    public partial class AutoPilot_Form : Form
    {
        /// <summary>
        /// Holds at most ten processed files; slot i belongs to list item i, and buttonPridat
        /// refuses to add an eleventh file.
        /// </summary>
        private Vysledky[] vysledky = new Vysledky[10];
        /// <summary>
        /// Page number of the page being drawn by docPrint_PrintPage; after a full run it equals
        /// the total page count, which buttonTisk reads after the preview.
        /// </summary>
        private int pocetStran = 1;
        /// <summary>
        /// Index of the first list item still to be printed; it is set when a text page runs out of
        /// room, so the next page continues from there.
        /// </summary>
        private int indexOld = 0;
        /// <summary>
        /// True once every item's text has been printed, which makes the next page event draw the
        /// charts instead of text.
        /// </summary>
        private bool konec = false;
        public AutoPilot_Form()
        {
            InitializeComponent();
            // Removes the series placed by the designer, so the charts only ever contain series
            // added per file in ZobrazGrafy.
            chartOdchylky.Series.Clear();
            chartRozdeleni.Series.Clear();
            // Replaces the window caption set in InitializeComponent.
            Text = "AutoPilot Analyzer - Jan Novák 2014";
        }
        /// <summary>
        /// Načtení NMEA dat ze souboru metodou StreamReader
        /// </summary>
        /// <returns>Pole NMEA zpráv</returns>
        private string[] NacteniDatZeSouboru(ref string jmenoSouboru,ref string popis)
        {
            // The method returns null when this dialog is cancelled; ZpracovatData treats that as
            // nothing to add.
            OpenFileDialog otevreniSouboru = new OpenFileDialog();
            otevreniSouboru.Filter = "NMEA Recorder (*.dat)|*.dat|All files (*.*)|*.*";
            otevreniSouboru.FilterIndex = 1;

            if (otevreniSouboru.ShowDialog() == DialogResult.OK)
            {
                string zprava;
                List<string> polePovoleneZpravy = new List<string>(); //Povoleno GGA
                // Scratch outputs for the decoder. The decoded values are thrown away here because
                // the call only tests whether the line decodes; ZpracovatData decodes the kept
                // lines again.
                double zemSirka = 0, zemDelka = 0; int satelity = 0, kvalita = 0; string cas = null;

                // Disposing the reader also closes the stream returned by OpenFile.
                using (StreamReader nacitac = new StreamReader(otevreniSouboru.OpenFile()))
                {
                    while ((zprava = nacitac.ReadLine()) != null)                   //Načtení a zpracování dat NMEA zpráv
                    {
                        // Only lines with a good checksum that also decode as a fix are kept.
                        if (KontrolniSoucetNMEA(zprava) && DekodovaniNMEAZpravy(zprava, ref zemSirka, ref zemDelka, ref satelity, ref kvalita, ref cas))
                        {
                           polePovoleneZpravy.Add(zprava);
                        }
                        // A line starting with '#' never passes the checksum test, which needs '$'
                        // first, so it is taken as the measurement description instead; when
                        // several exist, the last one read wins.
                        if (zprava.Length > 0 && zprava[0] == '#')
                        {
                            popis = zprava;
                        }
                    }
                }
                // Keeps only the file name without its folder; it becomes the list item text and
                // the chart series name.
                jmenoSouboru = Path.GetFileName(otevreniSouboru.FileName);
                return polePovoleneZpravy.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Kontrola NMEA zprávy prostřednictvím kontrolního součtu
        /// </summary>
        /// <param name="zprava"></param>
        /// <returns>False při chybné NMEA zprávě</returns>
        private bool KontrolniSoucetNMEA(string zprava)
        {
            // Any exception, such as indexing an empty or too short line or finding non-hex digits
            // after the '*', ends in the catch and gives false.
            try
            {
                // The '*' must sit third from the end so that exactly two checksum characters
                // follow it. For example, "$AB*03" has length 6 and its '*' at index 3.
                if (zprava[0] == '$' && zprava[zprava.Length - 3] == '*')       //Kontrola začátku a konce řádku
                {
                    int pozice = 1;
                    byte soucet = 0;

                    // XORs every character after the '$' up to the first '*'; the cast keeps the
                    // low byte of each character. For "$AB*03", 'A' is 0x41 and 'B' is 0x42, so
                    // soucet ends as 0x03.
                    while (zprava[pozice] != '*')
                    {
                        soucet ^= (byte)(zprava[pozice++]);                     //Výpočet součtu
                    }

                    // The two characters after that '*' are the expected sum.
                    string prevod = new string(new char[] { zprava[pozice + 1], zprava[pozice + 2] });    //Převod na číselnou hodnotu

                    // For "$AB*03" the text "03" parses as hex 3, which equals soucet, so the line
                    // passes; "$AB*04" would fail.
                    if (soucet == byte.Parse(prevod, NumberStyles.HexNumber))      //Kontrola správnosti zprávy
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Výpočet směrodatné odchylky
        /// </summary>
        /// <param name="odchylky"></param>
        /// <returns>Uzavření smrodatné odchylky ze sady odchylek</returns>
        private double VypocetSmerodatneOdchylky(double[] odchylky)
        {
            // Sample standard deviation: the mean first, then the squared distances from it summed
            // and divided by n - 1.
            double prumer = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                prumer += odchylky[i];                          //Výpočet průměru odchylek
            }
            prumer = prumer / odchylky.Length;

            double dispersni = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                dispersni += (odchylky[i] - prumer) * (odchylky[i] - prumer);       //Využití dané metody nalezené v dodatcích
            }
            // Example: {1, 3} gives mean 2, squared sum 2, and 2 / (2 - 1) = 2, so the result is
            // about 1.414. With a single value the division is 0 / 0 and the result is NaN.
            return Math.Sqrt(dispersni / (odchylky.Length - 1));
        }
        /// <summary>
        /// Výpočet průměrné odchylky
        /// </summary>
        /// <param name="odchylky"></param>
        /// <returns>Uzavření průměrné odchylky ze sady odchylek</returns>
        private double VypocetPrumerneOdchylky(double[] odchylky)
        {
            // Plain mean of the signed deviations, so values on opposite sides of the line cancel:
            // {-2, 2} gives 0, not 2. An empty array gives NaN.
            double prumer = 0;
            for (int i = 0; i < odchylky.Length; i++)
            {
                prumer += odchylky[i];                          //Výpočet průměru
            }
            prumer = prumer / odchylky.Length;
            return prumer;
        }
        /// <summary>
        /// Dekódování NMEA zprávy
        /// </summary>
        /// <returns>Návrtatová hodnota
        /// false chybějící data
        /// true úspěšné dekódování
        /// </returns>
        private bool DekodovaniNMEAZpravy(string zprava,ref double zemSirkaDouble,ref double zemDelkaDouble,
                                         ref int pocetSatelitu, ref int korekce,ref string cas)
        {
            // The degree and minute parts are parsed separately and then joined into decimal
            // degrees in the ref outputs.
            double zemSirka = 0;                     //Uložení souřadnic ve tvaru stupně+minuty.desetiny minuty
            double zemSirkaMin = 0;

            double zemDelka = 0;
            double zemDelkaMin = 0;

            // Fields are cut at fixed column positions, so this only works for sentences laid out
            // exactly like the recorder's GGA output. A line shorter than 54 characters does not
            // decode.
            if (zprava.Length < 54) return false;
            // Latitude degrees come from columns 17-18 and minutes from the 11 characters at
            // 19-29; longitude uses three degree digits at 33-35 and minutes at 36-46. Minutes are
            // parsed with the invariant culture, so a '.' decimal point works whatever the system
            // locale. No hemisphere letter is read, so every coordinate comes out positive.
            if (double.TryParse(zprava.Substring(17, 2), out zemSirka) &&
                double.TryParse(zprava.Substring(19, 11), NumberStyles.Float, CultureInfo.InvariantCulture, out zemSirkaMin))
            {
                // Example: degrees "49" and minutes "30.0000000" give 49 + 30 / 60 = 49.5.
                zemSirkaDouble = zemSirka + zemSirkaMin / 60.0;      //Převod na jednodušší podobu čísla 
            }
            else return false;

            // When a later field fails, outputs written before it keep their new values even
            // though false is returned.
            if (double.TryParse(zprava.Substring(33, 3), out zemDelka) &&
                double.TryParse(zprava.Substring(36, 11), NumberStyles.Float, CultureInfo.InvariantCulture, out zemDelkaMin))
            {
                zemDelkaDouble = zemDelka + zemDelkaMin / 60;        //Převod na jednodušší podobu čísla 
            }
            else return false;

            // The satellite count is the two digits at columns 52-53; TryParse writes 0 into the
            // ref output when they do not parse.
            if (!int.TryParse(zprava.Substring(52, 2), out pocetSatelitu))
            {
                return false;
            }

            // The one-digit fix quality field drives the correction labels switched on in
            // ZpracovatData.
            if (!int.TryParse(zprava.Substring(50, 1), out korekce))
            {
                return false;
            }

            // Six characters in hhmmss form starting at column 7; ZpracovatData inserts the
            // colons.
            cas = zprava.Substring(7, 6);       //Čas ze zprávy

            return true;
        }
        /// <summary>
        /// Lineární regrese k určení přímky
        /// </summary>
        /// <param name="souradnice"></param>
        /// <param name="slope">Směrnice přímky</param>
        /// <param name="offset">Posun přímky</param>
        public void LinearniRegrese(double[,] souradnice, out double slope, out double offset)
        {
            // For an n×2 array Length is 2n, so this is the number of points. Column 0 (latitude)
            // is the regressor and column 1 (longitude) the fitted value.
            int length = souradnice.Length / 2;
            double sumaA = 0; double sumaB = 0;
            int j;
            for (j = 0; j < length; j++)
            {
                sumaA += souradnice[j, 0];
                sumaB += souradnice[j, 1];
            }
            double meanA = sumaA / length;
            double meanB = sumaB / length;

            double varianceSumaA = 0;
            double covarianceSumaA = 0;

            for ( j = 0; j < length; j++)
            {
                varianceSumaA += Math.Pow((souradnice[j, 0] - meanA), 2);
                covarianceSumaA += ((souradnice[j, 0] - meanA) * (souradnice[j, 1] - meanB));
            }
            // The n - 1 divisors cancel in the slope, which is just the covariance sum over the
            // variance sum. A single point, or points that all share one latitude, make this 0 / 0
            // and the slope NaN.
            double variance = varianceSumaA / (length - 1);
            double covariance = covarianceSumaA / (length - 1);

            slope = covariance / variance;

            // Example: points (0, 1), (1, 3) and (2, 5) give means 1 and 3 and sums 2 and 4, so
            // the slope is 2 and the offset 3 - 2 * 1 = 1.
            offset = meanB - slope * meanA;
        }
        /// <summary>
        /// Výpočet odchylky od přímky. Metoda nalezena v dodatcích
        /// </summary>
        /// <returns>Hodnota odchylky v cm</returns>
        public double VypocetOdchylkyOdPrimky(double[] bodB , double[] bodA , double[] pozice)
        {
            double[] vektor; 
            double[] vektorKolmy; 
            double C,q,y,x,d;
            double[] priblizeni ;
            double odchylka;

            // Treats [latitude, longitude] pairs as plane coordinates in degrees. vektor runs from
            // the point passed second to the point passed first; ZpracovatData passes the start of
            // the track first, so vektor points from the track's end back to its start.
            vektor = new double[2] { bodB[0] - bodA[0], bodB[1] - bodA[1] };

            // Turning the direction by a quarter turn gives a normal of the line.
            vektorKolmy = new double[2] {vektor[1],vektor[0]*-1};               //Prohození
            
            // C makes vektorKolmy·p + C = 0 hold for every point p on the line through bodA.
            C = - vektorKolmy[0] * bodA[0] -  vektorKolmy[1] * bodA[1];

            // q defines a second line through pozice, perpendicular to the first: vektor·p + q =
            // 0.
            q = -vektor[0] * pozice[0] - vektor[1]  * pozice[1];

            // d is the normal equation evaluated at pozice: zero on the line, with its sign
            // telling which side the fix lies on.
            d = vektorKolmy[0] * pozice[0] + vektorKolmy[1] * pozice[1] + C;

            // Solves both line equations for their crossing, the foot of the perpendicular from
            // pozice. Here x receives the second (longitude) coordinate and y the first. y comes
            // from the perpendicular line's equation, which divides by vektor[0], so the two
            // endpoints must differ in latitude.
            x = (vektor[0] * C - vektorKolmy[0] * q) / (-vektor[0] * vektorKolmy[1] + vektorKolmy[0] * vektor[1]);     //Výpočet průniku přímek
            y = (- vektor[1] * x - q) / vektor[0];

            // Stored as {y, x} so the foot is back in [latitude, longitude] order for the distance
            // routine.
            priblizeni = new double[2]{y,x};

            odchylka = VypocetVzdalenostiDvouBodu(pozice,priblizeni);
            // The geodesic distance is never negative, so the side of the line comes only from the
            // sign of d. Example: with the method's bodA (0, 0), bodB (1, 0) and a fix at (0.5,
            // 0.001), d is -0.001 and the foot is (0.5, 0). The result stays positive, about 111
            // m, or roughly +11130 cm.
            if (d > 0)							
            {
                odchylka *= -1;				
            }
            // Metres to centimetres.
            return odchylka * 100;                                              //Převod na centimetry
        }
        /// <summary>
        /// Výpočet vzdálenosti bodů
        /// </summary>
        /// <param name="bodA"></param>
        /// <param name="bodB"></param>
        /// <returns>Vzdálenost ve výhradně metrech</returns>
        private double VypocetVzdalenostiDvouBodu(double[] bodA , double[] bodB)
        {
            // Inputs are decimal degrees in [latitude, longitude] order; the result is the
            // ellipsoidal distance in metres from the iterative Vincenty inverse method.
            double lat1 = bodA[0], lon1 = bodA[1];                        //Víceméně metoda převzata a modifikována z  DodatkyM.pdf 
            double lat2 = bodB[0], lon2 = bodB[1];
                                                                            
            // WGS-84 semi-major axis, semi-minor axis and flattening.
            double prvniPolomerElipsoidu = 6378137;
            double vedlejsiPolomerElipsoidu = 6356752.314245;

            double zplosteniElipsoidu = 1 / 298.257223563;

            double stupenVRadianech = Math.PI / 180;

            double L = (lon2 - lon1) * stupenVRadianech;
            // Reduced latitudes on the auxiliary sphere.
            double U_1 = Math.Atan((1 - zplosteniElipsoidu) * Math.Tan(lat1 * stupenVRadianech));
            double U_2 = Math.Atan((1 - zplosteniElipsoidu) * Math.Tan(lat2 * stupenVRadianech));

            double sinU1 = Math.Sin(U_1);
            double cosU1 = Math.Cos(U_1);

            double sinU2 = Math.Sin(U_2);
            double cosU2 = Math.Cos(U_2);

            // lambda starts as the longitude difference and is refined on each pass until it
            // changes by no more than 1e-12 radians.
            double lambda = L;

            // iterLimit caps the iteration count at 100.
            double cos2SigmaM = 0.0, iterLimit = 100, sinSigma = 0.0, sigma = 0.0, cosSigma = 0.0;
            double cosSqAlpha = 0.0, sinAlpha = 0.0, lambdaP;
            double sinLambda = 0, cosLambda = 0;

            double C, uSq, A, B;
            do
            {
                sinLambda = Math.Sin(lambda);
                cosLambda = Math.Cos(lambda);

                sinSigma = Math.Sqrt((cosU2 * sinLambda) * (cosU2 * sinLambda) +
                    (cosU1 * sinU2 - sinU1 * cosU2 * cosLambda) * (cosU1 * sinU2 - sinU1 *
                    cosU2 * cosLambda));

                // Coincident points give sinSigma 0; returning 0 here also avoids dividing by it
                // below.
                if (sinSigma == 0) { return 0; }										

                cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;

                sigma = Math.Atan2(sinSigma, cosSigma);

                sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;

                cosSqAlpha = 1 - sinAlpha * sinAlpha;

                cos2SigmaM = cosSigma - 2 * sinU1 * sinU2 / cosSqAlpha;

                // Both points on the equator make cosSqAlpha zero and this term NaN. Zero is the
                // correct limit.
                if (Double.IsNaN(cos2SigmaM)) cos2SigmaM = 0;

                C = zplosteniElipsoidu / 16 * cosSqAlpha * (4 + zplosteniElipsoidu * (4 - 3 * cosSqAlpha));									
                lambdaP = lambda;
                lambda = L + (1 - C) * zplosteniElipsoidu * sinAlpha * (sigma + C * sinSigma * (cos2SigmaM + C * cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)));
            }
            while (Math.Abs(lambda - lambdaP) > 1e-12 && --iterLimit > 0);

            // Zero means the loop stopped without converging, as can happen for nearly antipodal
            // points, and 0 is then returned as the distance. A loop that converges exits through
            // the first test before the decrement, so iterLimit stays above zero.
            if (iterLimit == 0)
            {
                return 0;
            }

            // uSq, A, B and deltaSigma are the series terms that turn the angular distance on the
            // auxiliary sphere into a length on the ellipsoid.
            uSq = cosSqAlpha * ((prvniPolomerElipsoidu * prvniPolomerElipsoidu) - (vedlejsiPolomerElipsoidu * vedlejsiPolomerElipsoidu))
                                  / (vedlejsiPolomerElipsoidu * vedlejsiPolomerElipsoidu);
            A = 1 + uSq / 16384 * (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
            B = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
            double deltaSigma = B * sinSigma * (cos2SigmaM + B / 4 * (cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM) - B / 6 *
                          cos2SigmaM * (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * cos2SigmaM * cos2SigmaM)));
            return vedlejsiPolomerElipsoidu * A * (sigma - deltaSigma);
        }
        /// <summary>
        /// Nalezne střed sady souřadnic
        /// </summary>
        /// <param name="souradnice"></param>
        /// <returns>Souřadnice středu </returns>
        private double[] StredSouradnic(double[,] souradnice)
        {
            // Averages each column; the result is in [longitude, latitude] order, the reverse of
            // souradnice.
            double[] stred = new double[2];
            for (int i = 0; i < souradnice.Length / 2; i++)
            {
                stred[0] += souradnice[i,1];
                stred[1] += souradnice[i, 0];
            }
            // The int count is converted to double before dividing; zero rows would give NaN.
            stred[0] /= (souradnice.Length / 2);
            stred[1] /= (souradnice.Length / 2);

            return stred;
        }
        /// <summary>
        /// Zpracovává data。Nakonci metody uloží dany do struktury.
        /// </summary>
        /// <param name="index"></param>
        private void ZpracovatData(int index)
        {
            // Reads and filters the file, decodes each kept line, averages satellites and fix
            // quality, fits the line and measures deviations. It then fills vysledky[index] and
            // adds the list item last, so the slot is already filled when the list can select it.
            string jmenoSouboru = "";
            string popisMereni = "";
            string[] data = NacteniDatZeSouboru(ref jmenoSouboru, ref popisMereni);        //Načtení dat ze souboru

            // If the open dialog is cancelled, or the file holds no fix, nothing is stored and the
            // list is left unchanged.
            if (data == null || data.Length == 0)
            {
                return;
            }

            // Row i holds latitude in column 0 and longitude in column 1, both in decimal degrees.
            double[,] souradnice = new double[data.Length, 2];
            int[] pocetSatelitu = new int[data.Length];
            int[] korekce = new int[data.Length];
            string[] cas = new string[data.Length];

            for (int i = 0; i < data.Length; i++)                           //Dekódování souřadnic
            {
                // The success flag is not checked here: the reader keeps only lines that decode.
                DekodovaniNMEAZpravy(data[i], ref souradnice[i, 0], ref souradnice[i, 1],
                                     ref pocetSatelitu[i], ref korekce[i],ref cas[i]);
            }
            float pocetSatelituVysledek=0;
            for (int i = 0; i < pocetSatelitu.Length; i++)                  //Výpočet průměru počtu satelitů
            {
                pocetSatelituVysledek += pocetSatelitu[i];
            }
            // The average satellite count is kept as a float and shown with one decimal.
            pocetSatelituVysledek /= pocetSatelitu.Length;

            int korekceVysledek = 0;
            for (int i = 0; i < korekce.Length; i++)                        //Výpočet průměry typu korekce
            {
                korekceVysledek += korekce[i];
            }
            // Integer division truncates: fix qualities 4, 4 and 5 sum to 13, and 13 / 3 = 4,
            // which is shown as "RTK integer".
            korekceVysledek /= korekce.Length;
            
            double[] odchylky = new double[data.Length];                    
            double slope, offset;
            LinearniRegrese(souradnice, out slope, out offset);            //Výpočet lineární regrese
            #region Vypocet odchylky
            // The end points are the regression line evaluated at the first and last fix's
            // latitude, so each deviation is measured from the fitted line, not from the raw track
            // ends.
            double[] bodA = {souradnice[0,0],slope * souradnice[0,0] + offset};
            double[] bodB = {souradnice[data.Length-1,0],slope * souradnice[data.Length-1,0] + offset};
            for (int i = 0; i < data.Length; i++)
            {
                odchylky[i] = VypocetOdchylkyOdPrimky(bodA, bodB, new double[]{ souradnice[i,0] , souradnice[i,1] });
            }
            #endregion

            // Written into the slot chosen by the caller; buttonPridat passes the current item
            // count, so slot and list index agree.
            vysledky[index] = new Vysledky(data.Length);
            vysledky[index].Souradnice = souradnice;
            vysledky[index].PocetSatelitu = pocetSatelituVysledek;
            vysledky[index].Odchylky = odchylky;
            vysledky[index].SmerodatnaOdchylka = (float)VypocetSmerodatneOdchylky(odchylky);                //Výpočet směrodatné odchylky
            vysledky[index].PrumernaOdchylka = (float)VypocetPrumerneOdchylky(odchylky);                    //Výpočet střední odchylky
            vysledky[index].JmenoSouboru = jmenoSouboru;
            // Straight geodesic distance from the first to the last fix, rounded to 0.1 m, not the
            // length of the path between them; souradnice.Length / 2 - 1 is the last row.
            vysledky[index].UjetaVzdalenost = (float)Math.Round(VypocetVzdalenostiDvouBodu(new double[]{ souradnice[0, 0],souradnice[0, 1]} ,
                //Výpočet vzdálenosti mezi prvním a posledním bodem
                                                                      new double[]{ souradnice[souradnice.Length / 2 - 1 , 0] ,
                                                                                    souradnice[souradnice.Length / 2 - 1 , 1] }),1);  
            vysledky[index].StredSouradnic = StredSouradnic(souradnice);
            vysledky[index].Popis = popisMereni;
            // Example: extremes of -3.27 and 4.81 give "< -3.3 ; 4.8 >".
            vysledky[index].Extrem = "< " + Math.Round(odchylky.Min(), 1) + " ; " + Math.Round(odchylky.Max(), 1) + " >";
            // Built from the hhmmss text of the first and last fix: "083015" and "084500" give "od
            // 08:30:15 do 08:45:00". Each time string must have six characters.
            vysledky[index].Cas = "od " + cas[0][0] + cas[0][1] + ":" + cas[0][2] + cas[0][3] + ":" + cas[0][4] + cas[0][5]
                                + " do " + cas[cas.Length - 1][0] + cas[cas.Length - 1][1] + ":" + cas[cas.Length - 1][2]
                                + cas[cas.Length - 1][3] + ":" + cas[cas.Length - 1][4] + cas[cas.Length - 1][5];               //Složení jak je zvykem u kalendáře hhmmss
            // An average of 3, or one above 5, matches no case, and Korekce is then not assigned
            // here.
            switch (korekceVysledek)
            {
                case 0: vysledky[index].Korekce = "Bez korekcí"; break;
                case 1: vysledky[index].Korekce = "GPS" ; break;
                case 2: vysledky[index].Korekce = "DGPS"; break;
                case 4: vysledky[index].Korekce = "RTK integer"; break;
                case 5: vysledky[index].Korekce = "RTK float"; break;
            }
            // The item text is the file name; two files with the same name appear as two items but
            // share one chart series.
            checkedListBoxData.Items.Add(jmenoSouboru);
        }
        /// <summary>
        /// Zobrazuje výsledky.
        /// </summary>
        /// <param name="index">Index ze struktury</param>
        private void ZobrazVysledky(int index)
        {
            // Reads from the slot matching the list index, so the slot must have been filled by
            // ZpracovatData.
            labelPocetSatelituVysledek.Text = Math.Round(vysledky[index].PocetSatelitu, 1).ToString();
            labelUjetaVzdalenostVysledek.Text = vysledky[index].UjetaVzdalenost.ToString() + " m";
            labelExtremVysledky.Text = vysledky[index].Extrem + " cm";
            labelNazevSouboruVysledek.Text = vysledky[index].JmenoSouboru;
            // Mean and standard deviation are rounded to three decimals for display, the satellite
            // count to one.
            labelPrumerOdchylkaVysledek.Text = Math.Round(vysledky[index].PrumernaOdchylka, 3).ToString() + " cm";
            labelSmerodatnaOdchylkaVysledek.Text = Math.Round(vysledky[index].SmerodatnaOdchylka, 3).ToString() + " cm";
            labelCasVysledek.Text = vysledky[index].Cas;
            labelPopisVysledek.Text = vysledky[index].Popis;
            labelKorekceVysledek.Text = vysledky[index].Korekce;
        }
        /// <summary>
        /// Vykreslí grafy
        /// </summary>
        private void ZobrazGrafy(int index)
        {
            // Each file gets a series named after its file name in both charts. A series is only
            // added when no series of that name exists, so a repeated name appends its points into
            // the existing series.
            string jmenoSeriesGrafu = vysledky[index].JmenoSouboru;
            if (chartOdchylky.Series.IsUniqueName(vysledky[index].JmenoSouboru) == true)
            {
                chartOdchylky.Series.Add(jmenoSeriesGrafu);
            }
            
            chartOdchylky.Series[jmenoSeriesGrafu].ChartType = SeriesChartType.Point;
            // Each point plots a deviation on X against its fix number on Y, so the track runs
            // upwards through the chart.
            for (int i = 0; i < vysledky[index].DelkaDat; i++)
            {
                chartOdchylky.Series[jmenoSeriesGrafu].Points.AddXY(vysledky[index].Odchylky[i], i);
            }
            chartOdchylky.Series[jmenoSeriesGrafu].BorderWidth = 2;

            // Axis limits are shared by all series, so the Y maximum set by the last file drawn
            // applies. Deviations beyond ±10 cm lie outside the fixed X range.
            chartOdchylky.ChartAreas[0].AxisY.Maximum = vysledky[index].DelkaDat;
            chartOdchylky.ChartAreas[0].AxisY.Minimum = 0;
            chartOdchylky.ChartAreas[0].AxisX.Minimum = -10;
            chartOdchylky.ChartAreas[0].AxisX.Maximum = 10;
            chartOdchylky.ChartAreas[0].AxisX.Interval = 1;
            chartOdchylky.ChartAreas[0].AxisY.Interval = 10;

            chartOdchylky.ChartAreas[0].AxisX.Title = "Odchylka [cm]";
            chartOdchylky.ChartAreas[0].AxisY.Title = "Číslo pozice [n]";

            chartOdchylky.Series[jmenoSeriesGrafu].ChartType = SeriesChartType.Point;
            chartOdchylky.Series[jmenoSeriesGrafu].MarkerStyle = MarkerStyle.Circle;

            #region Výpočet gausse na vykreslení
            // Samples i = 0..409 map to x = (i - 205) / 10, from -20.5 to 20.4 cm in steps of 0.1;
            // i = 205 gives x = 0 and i = 215 gives x = 1.0.
            double[] gausse = new double[410];      //Rozsah dostatečný pro pokrytí odchylek mezi -20:20
            if (chartRozdeleni.Series.IsUniqueName(vysledky[index].JmenoSouboru) == true)
            {
                chartRozdeleni.Series.Add(jmenoSeriesGrafu);
            }
            for (int i = 0; i < gausse.Length; i++)
            {
                double x = (i - 205) / 10.0;                      //Dávání do levelu aby se vykreslov±al o gauss od pr. odchylky.-205 bylo 0!!!
                // Normal density centred on the file's mean deviation, with its standard deviation
                // as the width. A standard deviation of NaN, as from a one-fix file, makes every
                // value NaN.
                gausse[i] = 1 / (vysledky[index].SmerodatnaOdchylka * Math.Sqrt(2 * Math.PI))
                          * Math.Exp(-((x - vysledky[index].PrumernaOdchylka) * (x - vysledky[index].PrumernaOdchylka)) / (2 * vysledky[index].SmerodatnaOdchylka * vysledky[index].SmerodatnaOdchylka)); 
                chartRozdeleni.Series[vysledky[index].JmenoSouboru].Points.AddXY(x, gausse[i]);
            }
            #endregion
            // A line chart, so the 410 samples draw as one curve.
            chartRozdeleni.Series[vysledky[index].JmenoSouboru].ChartType = SeriesChartType.Line;
            chartRozdeleni.Series[vysledky[index].JmenoSouboru].BorderWidth = 3;
            chartRozdeleni.ChartAreas[0].AxisY.Minimum = 0;
            chartRozdeleni.ChartAreas[0].AxisX.Minimum = -20;
            chartRozdeleni.ChartAreas[0].AxisX.Maximum = 20;
            chartRozdeleni.ChartAreas[0].AxisX.Interval = 2;

            chartRozdeleni.ChartAreas[0].AxisX.Title = "Odchylka [cm]" ;
            chartRozdeleni.ChartAreas[0].AxisY.Title = "Četnost";
        }

        private void checkedListBoxData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All series are rebuilt from scratch, so unchecked files disappear and checked ones
            // are redrawn once each. Clearing the list leaves no item selected and nothing to show.
            if (checkedListBoxData.SelectedIndex < 0) return;
            // The labels follow the selected item while the charts follow the checked items, so
            // the two can show different files.
            ZobrazVysledky(checkedListBoxData.SelectedIndex);
            chartOdchylky.Series.Clear();
            chartOdchylky.Legends[0].CustomItems.Clear();
            chartRozdeleni.Series.Clear();
            chartRozdeleni.Legends[0].CustomItems.Clear();
            for (int i = 0; i < checkedListBoxData.CheckedIndices.Count; i++)
            {
                ZobrazGrafy(checkedListBoxData.CheckedIndices[i]);
            }
        }

        private void buttonPridat_Click(object sender, EventArgs e)
        {
            // Stops silently at ten files, the size of vysledky. Items are only ever appended, so
            // the current item count is the next free slot.
            if (checkedListBoxData.Items.Count < vysledky.Length)
            {
                ZpracovatData(checkedListBoxData.Items.Count);
            }
        }

        private void buttonVymazat_Click(object sender, EventArgs e)
        {
            // The result labels are not reset and keep the last values shown.
            checkedListBoxData.Items.Clear();
            chartOdchylky.Series.Clear();
            chartOdchylky.Legends[0].CustomItems.Clear();

            chartRozdeleni.Series.Clear();
            chartRozdeleni.Legends[0].CustomItems.Clear();

            // A fresh array with the same ten slots, matching the emptied list.
            vysledky = new Vysledky[10];
        }

        private void buttonTisk_Click(object sender, EventArgs e)
        {
            // Needs at least one file and at least one drawn series, since the last page prints
            // the charts.
            if (checkedListBoxData.Items.Count == 0 || chartOdchylky.Series.Count == 0)
            {
                MessageBox.Show("Žádná vstupní data");
            }
            else
            {
                // Two runs of the page handler share pocetStran, indexOld and konec. The preview
                // pass leaves pocetStran at the total page count, the fields are reset to 1, 0 and
                // false, and the print pass starts again from page one. These start values must
                // hold before each run, so the fields are reset again after printing.
                PrintPreviewDialog printPreview = new PrintPreviewDialog();
                PrintDialog pDialog = new PrintDialog();
                PrintDocument doc = new PrintDocument();
                doc.PrintPage += new PrintPageEventHandler(docPrint_PrintPage);
                printPreview.ShowInTaskbar = true;
                printPreview.MinimizeBox = true;
                printPreview.PrintPreviewControl.Zoom = 1;
                printPreview.WindowState = FormWindowState.Maximized;
                // Printing from the preview would use the paging fields as the preview left them,
                // so printing goes only through the later dialog with a fresh document. The type
                // test leaves everything enabled if Controls[1] is not a ToolStrip.
                if (printPreview.Controls[1] is ToolStrip lista) lista.Items[0].Enabled = false;   //Disable PrintButton
                printPreview.Document = doc;
                printPreview.ShowDialog();      //Nastavení počtu stran jakož i obsahu
                // Example: one file gives a text page that raises pocetStran to 2 and a chart page
                // that leaves it there, so the dialog offers pages 1 to 2.
                int pocetStranNahledu = pocetStran;
                indexOld = 0;
                pocetStran = 1;
                konec = false;
                // A new document, so the print pass shares nothing with the preview document.
                doc = new PrintDocument();
                doc.PrintPage += new PrintPageEventHandler(docPrint_PrintPage);
                pDialog.Document = doc;                                         //Dialog pro tisk
                pDialog.AllowSomePages = true;
                pDialog.PrinterSettings.MinimumPage = 1;
                pDialog.PrinterSettings.MaximumPage = pocetStranNahledu;
                pDialog.PrinterSettings.FromPage = 1;
                pDialog.PrinterSettings.ToPage = pocetStranNahledu;
                pDialog.Document.DocumentName = "AutoPilot Analyzer";

                // Nothing prints when the dialog is cancelled, but the paging fields are still
                // reset below.
                if (pDialog.ShowDialog() == DialogResult.OK)
                {
                    pDialog.Document.Print();           //Tisk stanice
                }
                indexOld = 0;
                pocetStran = 1;
                konec = false;
                printPreview.Document.Dispose();
                printPreview.Dispose();
                pDialog.Dispose();
                doc.Dispose();
            }
        }

        private void docPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The fonts are created for each page and disposed at the end of the handler.
            Font pismoPodnadpis = new Font("Times New Roman", 11, FontStyle.Bold);          //Také sada fontů pro tisk jako podstata
            Font pismoNadpis = new Font("Times New Roman", 16, FontStyle.Bold);
            Font pismoText = new Font("Times New Roman", 10, FontStyle.Regular);
            int startX = 40;                                                        //Počáteční souřadnice nalepo   
            int startY = 150;                                                       //shora
            int koncX = 800;                                                        //Kam končí šířka stránky
            int koncY = 1050;                                                       //Konec kvuli overflow-men prakticky vyska stranky
            int offsetX = 50;                                                       //Offsety aby to nebylo zalepene
            int posunNazvu = 250;
            // Line pitch is the text font's height on this page's Graphics plus 2. Each file takes
            // ten pitches: nine rows and one blank.
            int posunY = (int)pismoText.GetHeight(e.Graphics) + 2;                     //Délka mezi dvěma řádky
            e.Graphics.DrawString("AutoPilot Analyzer", pismoNadpis, System.Drawing.Brushes.Black, offsetX, 60);
            e.Graphics.DrawString("Výstupní protokol", pismoPodnadpis, System.Drawing.Brushes.Black, offsetX, 90);
            // pocetStran is read before this page's increment, so it shows the current page
            // number.
            e.Graphics.DrawString("Strana: " + pocetStran.ToString() + " || " + DateTime.Now.ToString("dd.MM.yyyy"),
                                                                     pismoText, System.Drawing.Brushes.Black, 650, 90);
            using (Pen pero = new Pen(Color.Black, 2)) e.Graphics.DrawLine(pero, startX, 120, koncX, 120);              //Čára pod nadpisem

            // Every page draws the header, then either the text block or, once konec is set, the
            // two charts.
            if (konec == false)
            {
                // Lists every file in the list, checked or not, resuming at indexOld.
                for (int i = indexOld; i < checkedListBoxData.Items.Count; i++)
                {
                    e.Graphics.DrawString(labelNazevSouboru.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].JmenoSouboru, pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelPopis.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].Popis, pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelCas.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].Cas, pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelKorekce.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].Korekce, pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelPrumerOdchylka.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(Math.Round(vysledky[i].PrumernaOdchylka, 3).ToString() + " cm", pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelSmerodatnaOdchylka.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(Math.Round(vysledky[i].SmerodatnaOdchylka, 3).ToString() + " cm", pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelExtrem.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].Extrem + " cm", pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelUjetaVzdalenost.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(vysledky[i].UjetaVzdalenost+" m", pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    e.Graphics.DrawString(labelPocetSatelitu.Text, pismoText, System.Drawing.Brushes.Black,
                                                                                offsetX, startY);
                    e.Graphics.DrawString(Math.Round(vysledky[i].PocetSatelitu, 1).ToString(), pismoText, System.Drawing.Brushes.Black,
                                                                                posunNazvu, startY);
                    startY += posunY;
                    startY += posunY;

                    // The last file always ends the text and requests one more page for the charts
                    // before the room check below can run, so the chart page always follows.
                    if (i == checkedListBoxData.Items.Count - 1)            //Pokud je konec grafu dat se na jednu stranu a odejde se z ciklu
                    {
                        if (startY > 600)
                        {
                            startY += 600;
                        }
                        konec = true;
                        pocetStran++;
                        e.HasMorePages = true;
                        break;
                    }
                    // Example: with a pitch of 17, each file adds 170 to startY from 150. After
                    // five files it is 1000 and after six it is 1170, which exceeds koncY, so the
                    // next page resumes at the seventh file.
                    if (startY > koncY)                   //Kontroluje zda je volne misto na vypsani za pomoci nasazeni tu vyskove hodnoty
                    {
                        pocetStran++;
                        indexOld = i + 1;
                        e.HasMorePages = true;
                        break;
                    }
                    e.HasMorePages = false;
                }
            }
            else
            {
                // For the chart page, switches to pixel units and scales the layout numbers by DPI
                // / 100. At 600 DPI the deviation chart's left edge of 50 becomes 300 pixels and
                // its top of 150 becomes 900.
                Rectangle margins = e.MarginBounds;                                   
                e.Graphics.PageUnit = GraphicsUnit.Pixel;
                margins.X = (int)(offsetX * (e.Graphics.DpiX / 100f));
                margins.Y = (int)(150 * (e.Graphics.DpiY / 100f));
                margins.Width = (int)(750 * (e.Graphics.DpiX / 100f));
                margins.Height = (int)(550 * (e.Graphics.DpiY / 100f));
                chartOdchylky.Printing.PrintPaint(e.Graphics, margins);                //Vykreslení grafu

                margins.X = (int)(offsetX * (e.Graphics.DpiX / 100f));
                // The distribution chart sits below, starting at 700 and 400 high before scaling.
                margins.Y = (int)(700 * (e.Graphics.DpiY / 100f));
                margins.Width = (int)(750 * (e.Graphics.DpiX / 100f));
                margins.Height = (int)(400 * (e.Graphics.DpiY / 100f));
                chartRozdeleni.Printing.PrintPaint(e.Graphics, margins);
                // Clearing konec and HasMorePages ends the document; buttonTisk resets the other
                // paging fields.
                konec = false;
                e.HasMorePages = false;
            }
            pismoPodnadpis.Dispose();
            pismoNadpis.Dispose();
            pismoText.Dispose();
        }
    }
}
