namespace NMEA_analyzer
{
    /// <summary>
    /// Třída obsahující všechny napočítané informace ze vstupu
    /// </summary>
    class Vysledky
    {
        private float pocetSatelitu = 0;//pocet_satelitu
        private string jmenoSouboru = ""; //jmeno_souboru
        private string popis = "";//nazev. Např Přenosová rychlost:115 200 b/s
        private string cas = "";//cas
        private float prumernaOdchylka = 0; //srednia_vzdialenost
        private float smerodatnaOdchylka = 0;//priemerna_odchylka
        /// <summary>
        /// Index 0 of the first dimension holds x and index 1 holds y, which DelkaDat relies on
        /// when it halves the total length.
        /// </summary>
        private double[,] souradnice;//Souradnice bodů. Zeroviny = x souradnice, prvni = y souradnice
        private double[] stredSouradnic; //prumerna zem. sirka a delka v metrech
        private double[] odchylky;//Odchylka každy bodu od středu
        private int delkaDat; //pocet_nactenych. Pocet radku kterych se zabýváme
        private string korekce; //DGPS
        private string extrem; //Max, min, přemístění
        private float ujetaVzdalenost = 0;

        public float PocetSatelitu { get => pocetSatelitu; set => pocetSatelitu = value; }
        public string JmenoSouboru { get => jmenoSouboru; set => jmenoSouboru = value; }
        public string Popis { get => popis; set => popis = value; }
        public string Cas { get => cas; set => cas = value; }
        public float PrumernaOdchylka { get => prumernaOdchylka; set => prumernaOdchylka = value; }
        public float SmerodatnaOdchylka { get => smerodatnaOdchylka; set => smerodatnaOdchylka = value; }
        public double[,] Souradnice { get => souradnice; set => souradnice = value; }
        public double[] StredSouradnic { get => stredSouradnic; set => stredSouradnic = value; }
        public double[] Odchylky { get => odchylky; set => odchylky = value; }
        /// <summary>
        /// Derived from souradnice, not from the delkaDat field set in the constructor, so it
        /// throws if Souradnice has not been assigned. Length of a 2D array counts every element,
        /// so halving it assumes exactly two values per point; a [2, 50] array gives 50.
        /// </summary>
        public int DelkaDat { get => souradnice.Length/2; } //Protože mám 2 hodnoty na jeden měřiný bod
        public string Korekce { get => korekce; set => korekce = value; }
        public string Extrem { get => extrem; set => extrem = value; }
        public float UjetaVzdalenost { get => ujetaVzdalenost; set => ujetaVzdalenost = value; }

        /// <summary>
        /// Inicializuje délku seznamu hodnot
        /// </summary>
        /// <param name="delkaDat">Délka seznamu hodnot zaznamenaných v souboru v řádcích, kterými zpracovavame</param>
        public Vysledky(int delkaDat)
        {
            // Stored but not read by the DelkaDat property, which counts the points in Souradnice
            // instead.
            this.delkaDat = delkaDat;   
        }
    }
}
