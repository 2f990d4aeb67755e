namespace NMEA_analyzer
{
    partial class NMEA_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NMEA_Form));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPopisVysledek = new System.Windows.Forms.Label();
            this.labelPopis = new System.Windows.Forms.Label();
            this.labelCasVysledek = new System.Windows.Forms.Label();
            this.labelCas = new System.Windows.Forms.Label();
            this.labelKorekceVysledek = new System.Windows.Forms.Label();
            this.labelKorekce = new System.Windows.Forms.Label();
            this.labelPocetSatelituVysledek = new System.Windows.Forms.Label();
            this.labelPocetSatelitu = new System.Windows.Forms.Label();
            this.labelNazevSouboruVysledek = new System.Windows.Forms.Label();
            this.labelNazevSouboru = new System.Windows.Forms.Label();
            this.labelSmerodatnaOdchylkaVysledek = new System.Windows.Forms.Label();
            this.labelPrumerOdchylkaVysledek = new System.Windows.Forms.Label();
            this.labelSmerodatnaOdchylka = new System.Windows.Forms.Label();
            this.labelPrumerOdchylka = new System.Windows.Forms.Label();
            this.checkedListBoxData = new System.Windows.Forms.CheckedListBox();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.buttonTisk = new System.Windows.Forms.Button();
            this.buttonVymazat = new System.Windows.Forms.Button();
            this.buttonPridat = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.chartSouradnice = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelMeritkoVysledek = new System.Windows.Forms.Label();
            this.labelZSirkaMaxVysledek = new System.Windows.Forms.Label();
            this.labelMeritko = new System.Windows.Forms.Label();
            this.labelZSirkaMinVysledek = new System.Windows.Forms.Label();
            this.labelZDelkaMaxVysledek = new System.Windows.Forms.Label();
            this.labelZDelkaMinVysledek = new System.Windows.Forms.Label();
            this.labelZSirkaMax = new System.Windows.Forms.Label();
            this.labelZSirkaMin = new System.Windows.Forms.Label();
            this.labelZDelkaMax = new System.Windows.Forms.Label();
            this.labelZDelkaMin = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSouradnice)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPopisVysledek);
            this.groupBox1.Controls.Add(this.labelPopis);
            this.groupBox1.Controls.Add(this.labelCasVysledek);
            this.groupBox1.Controls.Add(this.labelCas);
            this.groupBox1.Controls.Add(this.labelKorekceVysledek);
            this.groupBox1.Controls.Add(this.labelKorekce);
            this.groupBox1.Controls.Add(this.labelPocetSatelituVysledek);
            this.groupBox1.Controls.Add(this.labelPocetSatelitu);
            this.groupBox1.Controls.Add(this.labelNazevSouboruVysledek);
            this.groupBox1.Controls.Add(this.labelNazevSouboru);
            this.groupBox1.Controls.Add(this.labelSmerodatnaOdchylkaVysledek);
            this.groupBox1.Controls.Add(this.labelPrumerOdchylkaVysledek);
            this.groupBox1.Controls.Add(this.labelSmerodatnaOdchylka);
            this.groupBox1.Controls.Add(this.labelPrumerOdchylka);
            this.groupBox1.Location = new System.Drawing.Point(781, 207);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 155);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Výsledky";
            // 
            // labelPopisVysledek
            // 
            this.labelPopisVysledek.AutoSize = true;
            this.labelPopisVysledek.Location = new System.Drawing.Point(139, 41);
            this.labelPopisVysledek.Name = "labelPopisVysledek";
            this.labelPopisVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelPopisVysledek.TabIndex = 17;
            this.labelPopisVysledek.Text = "x";
            // 
            // labelPopis
            // 
            this.labelPopis.AutoSize = true;
            this.labelPopis.Location = new System.Drawing.Point(17, 41);
            this.labelPopis.Name = "labelPopis";
            this.labelPopis.Size = new System.Drawing.Size(36, 13);
            this.labelPopis.TabIndex = 16;
            this.labelPopis.Text = "Popis:";
            // 
            // labelCasVysledek
            // 
            this.labelCasVysledek.AutoSize = true;
            this.labelCasVysledek.Location = new System.Drawing.Point(139, 59);
            this.labelCasVysledek.Name = "labelCasVysledek";
            this.labelCasVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelCasVysledek.TabIndex = 15;
            this.labelCasVysledek.Text = "x";
            // 
            // labelCas
            // 
            this.labelCas.AutoSize = true;
            this.labelCas.Location = new System.Drawing.Point(17, 59);
            this.labelCas.Name = "labelCas";
            this.labelCas.Size = new System.Drawing.Size(52, 13);
            this.labelCas.TabIndex = 14;
            this.labelCas.Text = "GPS čas:";
            // 
            // labelKorekceVysledek
            // 
            this.labelKorekceVysledek.AutoSize = true;
            this.labelKorekceVysledek.Location = new System.Drawing.Point(139, 77);
            this.labelKorekceVysledek.Name = "labelKorekceVysledek";
            this.labelKorekceVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelKorekceVysledek.TabIndex = 11;
            this.labelKorekceVysledek.Text = "x";
            // 
            // labelKorekce
            // 
            this.labelKorekce.AutoSize = true;
            this.labelKorekce.Location = new System.Drawing.Point(17, 77);
            this.labelKorekce.Name = "labelKorekce";
            this.labelKorekce.Size = new System.Drawing.Size(50, 13);
            this.labelKorekce.TabIndex = 10;
            this.labelKorekce.Text = "Korekce:";
            // 
            // labelPocetSatelituVysledek
            // 
            this.labelPocetSatelituVysledek.AutoSize = true;
            this.labelPocetSatelituVysledek.Location = new System.Drawing.Point(139, 131);
            this.labelPocetSatelituVysledek.Name = "labelPocetSatelituVysledek";
            this.labelPocetSatelituVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelPocetSatelituVysledek.TabIndex = 9;
            this.labelPocetSatelituVysledek.Text = "0";
            // 
            // labelPocetSatelitu
            // 
            this.labelPocetSatelitu.AutoSize = true;
            this.labelPocetSatelitu.Location = new System.Drawing.Point(17, 131);
            this.labelPocetSatelitu.Name = "labelPocetSatelitu";
            this.labelPocetSatelitu.Size = new System.Drawing.Size(115, 13);
            this.labelPocetSatelitu.TabIndex = 8;
            this.labelPocetSatelitu.Text = "Počet satelitů (průměr):";
            // 
            // labelNazevSouboruVysledek
            // 
            this.labelNazevSouboruVysledek.AutoSize = true;
            this.labelNazevSouboruVysledek.Location = new System.Drawing.Point(139, 23);
            this.labelNazevSouboruVysledek.Name = "labelNazevSouboruVysledek";
            this.labelNazevSouboruVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelNazevSouboruVysledek.TabIndex = 7;
            this.labelNazevSouboruVysledek.Text = "x";
            // 
            // labelNazevSouboru
            // 
            this.labelNazevSouboru.AutoSize = true;
            this.labelNazevSouboru.Location = new System.Drawing.Point(17, 23);
            this.labelNazevSouboru.Name = "labelNazevSouboru";
            this.labelNazevSouboru.Size = new System.Drawing.Size(82, 13);
            this.labelNazevSouboru.TabIndex = 6;
            this.labelNazevSouboru.Text = "Název souboru:";
            // 
            // labelSmerodatnaOdchylkaVysledek
            // 
            this.labelSmerodatnaOdchylkaVysledek.AutoSize = true;
            this.labelSmerodatnaOdchylkaVysledek.Location = new System.Drawing.Point(139, 113);
            this.labelSmerodatnaOdchylkaVysledek.Name = "labelSmerodatnaOdchylkaVysledek";
            this.labelSmerodatnaOdchylkaVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelSmerodatnaOdchylkaVysledek.TabIndex = 3;
            this.labelSmerodatnaOdchylkaVysledek.Text = "0";
            // 
            // labelPrumerOdchylkaVysledek
            // 
            this.labelPrumerOdchylkaVysledek.AutoSize = true;
            this.labelPrumerOdchylkaVysledek.Location = new System.Drawing.Point(139, 95);
            this.labelPrumerOdchylkaVysledek.Name = "labelPrumerOdchylkaVysledek";
            this.labelPrumerOdchylkaVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelPrumerOdchylkaVysledek.TabIndex = 2;
            this.labelPrumerOdchylkaVysledek.Text = "0";
            // 
            // labelSmerodatnaOdchylka
            // 
            this.labelSmerodatnaOdchylka.AutoSize = true;
            this.labelSmerodatnaOdchylka.Location = new System.Drawing.Point(17, 113);
            this.labelSmerodatnaOdchylka.Name = "labelSmerodatnaOdchylka";
            this.labelSmerodatnaOdchylka.Size = new System.Drawing.Size(113, 13);
            this.labelSmerodatnaOdchylka.TabIndex = 1;
            this.labelSmerodatnaOdchylka.Text = "Směrodatná odchylka:";
            // 
            // labelPrumerOdchylka
            // 
            this.labelPrumerOdchylka.AutoSize = true;
            this.labelPrumerOdchylka.Location = new System.Drawing.Point(17, 95);
            this.labelPrumerOdchylka.Name = "labelPrumerOdchylka";
            this.labelPrumerOdchylka.Size = new System.Drawing.Size(101, 13);
            this.labelPrumerOdchylka.TabIndex = 0;
            this.labelPrumerOdchylka.Text = "Průměrná odchylka:";
            // 
            // checkedListBoxData
            // 
            this.checkedListBoxData.FormattingEnabled = true;
            this.checkedListBoxData.Location = new System.Drawing.Point(136, 32);
            this.checkedListBoxData.Name = "checkedListBoxData";
            this.checkedListBoxData.Size = new System.Drawing.Size(152, 124);
            this.checkedListBoxData.TabIndex = 9;
            this.checkedListBoxData.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxData_SelectedIndexChanged);
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.buttonTisk);
            this.groupBoxData.Controls.Add(this.buttonVymazat);
            this.groupBoxData.Controls.Add(this.buttonPridat);
            this.groupBoxData.Controls.Add(this.checkedListBoxData);
            this.groupBoxData.Location = new System.Drawing.Point(781, 28);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(310, 173);
            this.groupBoxData.TabIndex = 13;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data";
            // 
            // buttonTisk
            // 
            this.buttonTisk.Location = new System.Drawing.Point(24, 90);
            this.buttonTisk.Name = "buttonTisk";
            this.buttonTisk.Size = new System.Drawing.Size(90, 23);
            this.buttonTisk.TabIndex = 12;
            this.buttonTisk.Text = "Tisk protokolu";
            this.buttonTisk.UseVisualStyleBackColor = true;
            this.buttonTisk.Click += new System.EventHandler(this.buttonTisk_Click);
            // 
            // buttonVymazat
            // 
            this.buttonVymazat.Location = new System.Drawing.Point(25, 61);
            this.buttonVymazat.Name = "buttonVymazat";
            this.buttonVymazat.Size = new System.Drawing.Size(89, 23);
            this.buttonVymazat.TabIndex = 11;
            this.buttonVymazat.Text = "Vymazat vše";
            this.buttonVymazat.UseVisualStyleBackColor = true;
            this.buttonVymazat.Click += new System.EventHandler(this.buttonVymazat_Click);
            // 
            // buttonPridat
            // 
            this.buttonPridat.Location = new System.Drawing.Point(24, 32);
            this.buttonPridat.Name = "buttonPridat";
            this.buttonPridat.Size = new System.Drawing.Size(90, 23);
            this.buttonPridat.TabIndex = 10;
            this.buttonPridat.Text = "Přidat";
            this.buttonPridat.UseVisualStyleBackColor = true;
            this.buttonPridat.Click += new System.EventHandler(this.buttonPridat_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(781, 476);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(311, 73);
            this.richTextBox1.TabIndex = 16;
            this.richTextBox1.Text = "";
            // 
            // chartSouradnice
            // 
            chartArea1.BorderWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.chartSouradnice.ChartAreas.Add(chartArea1);
            legend1.BorderWidth = 4;
            legend1.Name = "Legend";
            this.chartSouradnice.Legends.Add(legend1);
            this.chartSouradnice.Location = new System.Drawing.Point(-13, 12);
            this.chartSouradnice.Name = "chartSouradnice";
            series1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.EmptyPointStyle.BorderWidth = 4;
            series1.Legend = "Legend";
            series1.Name = "Series1";
            this.chartSouradnice.Series.Add(series1);
            this.chartSouradnice.Size = new System.Drawing.Size(782, 537);
            this.chartSouradnice.TabIndex = 17;
            this.chartSouradnice.Text = "chart1";
            // 
            // labelMeritkoVysledek
            // 
            this.labelMeritkoVysledek.AutoSize = true;
            this.labelMeritkoVysledek.Location = new System.Drawing.Point(920, 372);
            this.labelMeritkoVysledek.Name = "labelMeritkoVysledek";
            this.labelMeritkoVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelMeritkoVysledek.TabIndex = 38;
            this.labelMeritkoVysledek.Text = "x";
            // 
            // labelZSirkaMaxVysledek
            // 
            this.labelZSirkaMaxVysledek.AutoSize = true;
            this.labelZSirkaMaxVysledek.Location = new System.Drawing.Point(920, 444);
            this.labelZSirkaMaxVysledek.Name = "labelZSirkaMaxVysledek";
            this.labelZSirkaMaxVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelZSirkaMaxVysledek.TabIndex = 36;
            this.labelZSirkaMaxVysledek.Text = "x";
            // 
            // labelMeritko
            // 
            this.labelMeritko.AutoSize = true;
            this.labelMeritko.Location = new System.Drawing.Point(798, 372);
            this.labelMeritko.Name = "labelMeritko";
            this.labelMeritko.Size = new System.Drawing.Size(48, 13);
            this.labelMeritko.TabIndex = 37;
            this.labelMeritko.Text = "Měřítko:";
            // 
            // labelZSirkaMinVysledek
            // 
            this.labelZSirkaMinVysledek.AutoSize = true;
            this.labelZSirkaMinVysledek.Location = new System.Drawing.Point(920, 426);
            this.labelZSirkaMinVysledek.Name = "labelZSirkaMinVysledek";
            this.labelZSirkaMinVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelZSirkaMinVysledek.TabIndex = 35;
            this.labelZSirkaMinVysledek.Text = "x";
            // 
            // labelZDelkaMaxVysledek
            // 
            this.labelZDelkaMaxVysledek.AutoSize = true;
            this.labelZDelkaMaxVysledek.Location = new System.Drawing.Point(920, 408);
            this.labelZDelkaMaxVysledek.Name = "labelZDelkaMaxVysledek";
            this.labelZDelkaMaxVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelZDelkaMaxVysledek.TabIndex = 34;
            this.labelZDelkaMaxVysledek.Text = "x";
            // 
            // labelZDelkaMinVysledek
            // 
            this.labelZDelkaMinVysledek.AutoSize = true;
            this.labelZDelkaMinVysledek.Location = new System.Drawing.Point(920, 390);
            this.labelZDelkaMinVysledek.Name = "labelZDelkaMinVysledek";
            this.labelZDelkaMinVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelZDelkaMinVysledek.TabIndex = 33;
            this.labelZDelkaMinVysledek.Text = "x";
            // 
            // labelZSirkaMax
            // 
            this.labelZSirkaMax.AutoSize = true;
            this.labelZSirkaMax.Location = new System.Drawing.Point(798, 444);
            this.labelZSirkaMax.Name = "labelZSirkaMax";
            this.labelZSirkaMax.Size = new System.Drawing.Size(70, 13);
            this.labelZSirkaMax.TabIndex = 32;
            this.labelZSirkaMax.Text = "Z. šířka max:";
            // 
            // labelZSirkaMin
            // 
            this.labelZSirkaMin.AutoSize = true;
            this.labelZSirkaMin.Location = new System.Drawing.Point(798, 426);
            this.labelZSirkaMin.Name = "labelZSirkaMin";
            this.labelZSirkaMin.Size = new System.Drawing.Size(67, 13);
            this.labelZSirkaMin.TabIndex = 31;
            this.labelZSirkaMin.Text = "Z. šířka min:";
            // 
            // labelZDelkaMax
            // 
            this.labelZDelkaMax.AutoSize = true;
            this.labelZDelkaMax.Location = new System.Drawing.Point(798, 408);
            this.labelZDelkaMax.Name = "labelZDelkaMax";
            this.labelZDelkaMax.Size = new System.Drawing.Size(71, 13);
            this.labelZDelkaMax.TabIndex = 30;
            this.labelZDelkaMax.Text = "Z. délka max:";
            // 
            // labelZDelkaMin
            // 
            this.labelZDelkaMin.AutoSize = true;
            this.labelZDelkaMin.Location = new System.Drawing.Point(798, 390);
            this.labelZDelkaMin.Name = "labelZDelkaMin";
            this.labelZDelkaMin.Size = new System.Drawing.Size(68, 13);
            this.labelZDelkaMin.TabIndex = 29;
            this.labelZDelkaMin.Text = "Z. délka min:";
            // 
            // NMEA_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 561);
            this.Controls.Add(this.labelMeritkoVysledek);
            this.Controls.Add(this.labelZSirkaMaxVysledek);
            this.Controls.Add(this.labelMeritko);
            this.Controls.Add(this.labelZSirkaMinVysledek);
            this.Controls.Add(this.labelZDelkaMaxVysledek);
            this.Controls.Add(this.labelZDelkaMinVysledek);
            this.Controls.Add(this.labelZSirkaMax);
            this.Controls.Add(this.labelZSirkaMin);
            this.Controls.Add(this.labelZDelkaMax);
            this.Controls.Add(this.labelZDelkaMin);
            this.Controls.Add(this.chartSouradnice);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBoxData);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1120, 600);
            this.MinimumSize = new System.Drawing.Size(1120, 600);
            this.Name = "NMEA_Form";
            this.Text = "MNEA Analyzer";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartSouradnice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSmerodatnaOdchylkaVysledek;
        private System.Windows.Forms.Label labelPrumerOdchylkaVysledek;
        private System.Windows.Forms.Label labelSmerodatnaOdchylka;
        private System.Windows.Forms.Label labelPrumerOdchylka;
        private System.Windows.Forms.Label labelPocetSatelituVysledek;
        private System.Windows.Forms.Label labelPocetSatelitu;
        private System.Windows.Forms.Label labelNazevSouboruVysledek;
        private System.Windows.Forms.Label labelNazevSouboru;
        private System.Windows.Forms.Label labelKorekceVysledek;
        private System.Windows.Forms.Label labelKorekce;
        private System.Windows.Forms.CheckedListBox checkedListBoxData;
        private System.Windows.Forms.Label labelCasVysledek;
        private System.Windows.Forms.Label labelCas;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Button buttonVymazat;
        private System.Windows.Forms.Button buttonPridat;
        private System.Windows.Forms.Label labelPopisVysledek;
        private System.Windows.Forms.Label labelPopis;
        private System.Windows.Forms.Button buttonTisk;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSouradnice;
        private System.Windows.Forms.Label labelMeritkoVysledek;
        private System.Windows.Forms.Label labelZSirkaMaxVysledek;
        private System.Windows.Forms.Label labelMeritko;
        private System.Windows.Forms.Label labelZSirkaMinVysledek;
        private System.Windows.Forms.Label labelZDelkaMaxVysledek;
        private System.Windows.Forms.Label labelZDelkaMinVysledek;
        private System.Windows.Forms.Label labelZSirkaMax;
        private System.Windows.Forms.Label labelZSirkaMin;
        private System.Windows.Forms.Label labelZDelkaMax;
        private System.Windows.Forms.Label labelZDelkaMin;
    }
}
