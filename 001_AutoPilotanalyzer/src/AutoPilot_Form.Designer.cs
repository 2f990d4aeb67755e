namespace AutoPilot_analyzer
{
    partial class AutoPilot_Form
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true,
        /// jestliže by se měly spravované prostředky odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoPilot_Form));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPopisVysledek = new System.Windows.Forms.Label();
            this.labelPopis = new System.Windows.Forms.Label();
            this.labelCasVysledek = new System.Windows.Forms.Label();
            this.labelCas = new System.Windows.Forms.Label();
            this.labelExtremVysledky = new System.Windows.Forms.Label();
            this.labelExtrem = new System.Windows.Forms.Label();
            this.labelKorekceVysledek = new System.Windows.Forms.Label();
            this.labelKorekce = new System.Windows.Forms.Label();
            this.labelPocetSatelituVysledek = new System.Windows.Forms.Label();
            this.labelPocetSatelitu = new System.Windows.Forms.Label();
            this.labelNazevSouboruVysledek = new System.Windows.Forms.Label();
            this.labelNazevSouboru = new System.Windows.Forms.Label();
            this.labelUjetaVzdalenostVysledek = new System.Windows.Forms.Label();
            this.labelUjetaVzdalenost = new System.Windows.Forms.Label();
            this.labelSmerodatnaOdchylkaVysledek = new System.Windows.Forms.Label();
            this.labelPrumerOdchylkaVysledek = new System.Windows.Forms.Label();
            this.labelSmerodatnaOdchylka = new System.Windows.Forms.Label();
            this.labelPrumerOdchylka = new System.Windows.Forms.Label();
            this.chartOdchylky = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.checkedListBoxData = new System.Windows.Forms.CheckedListBox();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTisk = new System.Windows.Forms.Button();
            this.buttonVymazat = new System.Windows.Forms.Button();
            this.buttonPridat = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chartRozdeleni = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartOdchylky)).BeginInit();
            this.groupBoxData.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartRozdeleni)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPopisVysledek);
            this.groupBox1.Controls.Add(this.labelPopis);
            this.groupBox1.Controls.Add(this.labelCasVysledek);
            this.groupBox1.Controls.Add(this.labelCas);
            this.groupBox1.Controls.Add(this.labelExtremVysledky);
            this.groupBox1.Controls.Add(this.labelExtrem);
            this.groupBox1.Controls.Add(this.labelKorekceVysledek);
            this.groupBox1.Controls.Add(this.labelKorekce);
            this.groupBox1.Controls.Add(this.labelPocetSatelituVysledek);
            this.groupBox1.Controls.Add(this.labelPocetSatelitu);
            this.groupBox1.Controls.Add(this.labelNazevSouboruVysledek);
            this.groupBox1.Controls.Add(this.labelNazevSouboru);
            this.groupBox1.Controls.Add(this.labelUjetaVzdalenostVysledek);
            this.groupBox1.Controls.Add(this.labelUjetaVzdalenost);
            this.groupBox1.Controls.Add(this.labelSmerodatnaOdchylkaVysledek);
            this.groupBox1.Controls.Add(this.labelPrumerOdchylkaVysledek);
            this.groupBox1.Controls.Add(this.labelSmerodatnaOdchylka);
            this.groupBox1.Controls.Add(this.labelPrumerOdchylka);
            this.groupBox1.Location = new System.Drawing.Point(781, 207);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 224);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Výsledky";
            // 
            // labelPopisVysledek
            // 
            this.labelPopisVysledek.AutoSize = true;
            this.labelPopisVysledek.Location = new System.Drawing.Point(156, 52);
            this.labelPopisVysledek.Name = "labelPopisVysledek";
            this.labelPopisVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelPopisVysledek.TabIndex = 17;
            this.labelPopisVysledek.Text = "x";
            // 
            // labelPopis
            // 
            this.labelPopis.AutoSize = true;
            this.labelPopis.Location = new System.Drawing.Point(25, 52);
            this.labelPopis.Name = "labelPopis";
            this.labelPopis.Size = new System.Drawing.Size(36, 13);
            this.labelPopis.TabIndex = 16;
            this.labelPopis.Text = "Popis:";
            // 
            // labelCasVysledek
            // 
            this.labelCasVysledek.AutoSize = true;
            this.labelCasVysledek.Location = new System.Drawing.Point(156, 72);
            this.labelCasVysledek.Name = "labelCasVysledek";
            this.labelCasVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelCasVysledek.TabIndex = 15;
            this.labelCasVysledek.Text = "x";
            // 
            // labelCas
            // 
            this.labelCas.AutoSize = true;
            this.labelCas.Location = new System.Drawing.Point(25, 72);
            this.labelCas.Name = "labelCas";
            this.labelCas.Size = new System.Drawing.Size(52, 13);
            this.labelCas.TabIndex = 14;
            this.labelCas.Text = "GPS čas:";
            // 
            // labelExtremVysledky
            // 
            this.labelExtremVysledky.AutoSize = true;
            this.labelExtremVysledky.Location = new System.Drawing.Point(156, 152);
            this.labelExtremVysledky.Name = "labelExtremVysledky";
            this.labelExtremVysledky.Size = new System.Drawing.Size(13, 13);
            this.labelExtremVysledky.TabIndex = 13;
            this.labelExtremVysledky.Text = "0";
            // 
            // labelExtrem
            // 
            this.labelExtrem.AutoSize = true;
            this.labelExtrem.Location = new System.Drawing.Point(25, 152);
            this.labelExtrem.Name = "labelExtrem";
            this.labelExtrem.Size = new System.Drawing.Size(42, 13);
            this.labelExtrem.TabIndex = 12;
            this.labelExtrem.Text = "Extrém:";
            // 
            // labelKorekceVysledek
            // 
            this.labelKorekceVysledek.AutoSize = true;
            this.labelKorekceVysledek.Location = new System.Drawing.Point(156, 92);
            this.labelKorekceVysledek.Name = "labelKorekceVysledek";
            this.labelKorekceVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelKorekceVysledek.TabIndex = 11;
            this.labelKorekceVysledek.Text = "x";
            // 
            // labelKorekce
            // 
            this.labelKorekce.AutoSize = true;
            this.labelKorekce.Location = new System.Drawing.Point(25, 92);
            this.labelKorekce.Name = "labelKorekce";
            this.labelKorekce.Size = new System.Drawing.Size(50, 13);
            this.labelKorekce.TabIndex = 10;
            this.labelKorekce.Text = "Korekce:";
            // 
            // labelPocetSatelituVysledek
            // 
            this.labelPocetSatelituVysledek.AutoSize = true;
            this.labelPocetSatelituVysledek.Location = new System.Drawing.Point(156, 192);
            this.labelPocetSatelituVysledek.Name = "labelPocetSatelituVysledek";
            this.labelPocetSatelituVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelPocetSatelituVysledek.TabIndex = 9;
            this.labelPocetSatelituVysledek.Text = "0";
            // 
            // labelPocetSatelitu
            // 
            this.labelPocetSatelitu.AutoSize = true;
            this.labelPocetSatelitu.Location = new System.Drawing.Point(25, 192);
            this.labelPocetSatelitu.Name = "labelPocetSatelitu";
            this.labelPocetSatelitu.Size = new System.Drawing.Size(115, 13);
            this.labelPocetSatelitu.TabIndex = 8;
            this.labelPocetSatelitu.Text = "Počet satelitů (průměr):";
            // 
            // labelNazevSouboruVysledek
            // 
            this.labelNazevSouboruVysledek.AutoSize = true;
            this.labelNazevSouboruVysledek.Location = new System.Drawing.Point(156, 32);
            this.labelNazevSouboruVysledek.Name = "labelNazevSouboruVysledek";
            this.labelNazevSouboruVysledek.Size = new System.Drawing.Size(12, 13);
            this.labelNazevSouboruVysledek.TabIndex = 7;
            this.labelNazevSouboruVysledek.Text = "x";
            // 
            // labelNazevSouboru
            // 
            this.labelNazevSouboru.AutoSize = true;
            this.labelNazevSouboru.Location = new System.Drawing.Point(25, 32);
            this.labelNazevSouboru.Name = "labelNazevSouboru";
            this.labelNazevSouboru.Size = new System.Drawing.Size(82, 13);
            this.labelNazevSouboru.TabIndex = 6;
            this.labelNazevSouboru.Text = "Název souboru:";
            // 
            // labelUjetaVzdalenostVysledek
            // 
            this.labelUjetaVzdalenostVysledek.AutoSize = true;
            this.labelUjetaVzdalenostVysledek.Location = new System.Drawing.Point(156, 172);
            this.labelUjetaVzdalenostVysledek.Name = "labelUjetaVzdalenostVysledek";
            this.labelUjetaVzdalenostVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelUjetaVzdalenostVysledek.TabIndex = 5;
            this.labelUjetaVzdalenostVysledek.Text = "0";
            // 
            // labelUjetaVzdalenost
            // 
            this.labelUjetaVzdalenost.AutoSize = true;
            this.labelUjetaVzdalenost.Location = new System.Drawing.Point(25, 172);
            this.labelUjetaVzdalenost.Name = "labelUjetaVzdalenost";
            this.labelUjetaVzdalenost.Size = new System.Drawing.Size(89, 13);
            this.labelUjetaVzdalenost.TabIndex = 4;
            this.labelUjetaVzdalenost.Text = "Ujetá vzdálenost:";
            // 
            // labelSmerodatnaOdchylkaVysledek
            // 
            this.labelSmerodatnaOdchylkaVysledek.AutoSize = true;
            this.labelSmerodatnaOdchylkaVysledek.Location = new System.Drawing.Point(156, 132);
            this.labelSmerodatnaOdchylkaVysledek.Name = "labelSmerodatnaOdchylkaVysledek";
            this.labelSmerodatnaOdchylkaVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelSmerodatnaOdchylkaVysledek.TabIndex = 3;
            this.labelSmerodatnaOdchylkaVysledek.Text = "0";
            // 
            // labelPrumerOdchylkaVysledek
            // 
            this.labelPrumerOdchylkaVysledek.AutoSize = true;
            this.labelPrumerOdchylkaVysledek.Location = new System.Drawing.Point(156, 112);
            this.labelPrumerOdchylkaVysledek.Name = "labelPrumerOdchylkaVysledek";
            this.labelPrumerOdchylkaVysledek.Size = new System.Drawing.Size(13, 13);
            this.labelPrumerOdchylkaVysledek.TabIndex = 2;
            this.labelPrumerOdchylkaVysledek.Text = "0";
            // 
            // labelSmerodatnaOdchylka
            // 
            this.labelSmerodatnaOdchylka.AutoSize = true;
            this.labelSmerodatnaOdchylka.Location = new System.Drawing.Point(25, 132);
            this.labelSmerodatnaOdchylka.Name = "labelSmerodatnaOdchylka";
            this.labelSmerodatnaOdchylka.Size = new System.Drawing.Size(113, 13);
            this.labelSmerodatnaOdchylka.TabIndex = 1;
            this.labelSmerodatnaOdchylka.Text = "Směrodatná odchylka:";
            // 
            // labelPrumerOdchylka
            // 
            this.labelPrumerOdchylka.AutoSize = true;
            this.labelPrumerOdchylka.Location = new System.Drawing.Point(25, 112);
            this.labelPrumerOdchylka.Name = "labelPrumerOdchylka";
            this.labelPrumerOdchylka.Size = new System.Drawing.Size(101, 13);
            this.labelPrumerOdchylka.TabIndex = 0;
            this.labelPrumerOdchylka.Text = "Průměrná odchylka:";
            // 
            // chartOdchylky
            // 
            this.chartOdchylky.BorderSkin.BorderColor = System.Drawing.Color.LightGray;
            chartArea1.BorderWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.chartOdchylky.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend";
            this.chartOdchylky.Legends.Add(legend1);
            this.chartOdchylky.Location = new System.Drawing.Point(6, 6);
            this.chartOdchylky.Name = "chartOdchylky";
            series1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.EmptyPointStyle.BorderWidth = 4;
            series1.Legend = "Legend";
            series1.Name = "Series1";
            this.chartOdchylky.Series.Add(series1);
            this.chartOdchylky.Size = new System.Drawing.Size(740, 510);
            this.chartOdchylky.TabIndex = 8;
            this.chartOdchylky.Text = "chart1";
            // 
            // checkedListBoxData
            // 
            this.checkedListBoxData.FormattingEnabled = true;
            this.checkedListBoxData.Location = new System.Drawing.Point(136, 47);
            this.checkedListBoxData.Name = "checkedListBoxData";
            this.checkedListBoxData.Size = new System.Drawing.Size(152, 109);
            this.checkedListBoxData.TabIndex = 9;
            this.checkedListBoxData.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxData_SelectedIndexChanged);
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.label1);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Výběr dat:";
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
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 7);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(763, 548);
            this.tabControl.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chartOdchylky);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(755, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Odchylky";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chartRozdeleni);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(755, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Nornální rozdlělení";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chartRozdeleni
            // 
            chartArea2.Name = "ChartArea1";
            this.chartRozdeleni.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartRozdeleni.Legends.Add(legend2);
            this.chartRozdeleni.Location = new System.Drawing.Point(6, 6);
            this.chartRozdeleni.Name = "chartRozdeleni";
            this.chartRozdeleni.Size = new System.Drawing.Size(743, 510);
            this.chartRozdeleni.TabIndex = 0;
            this.chartRozdeleni.Text = "chart1";
            // 
            // AutoPilot_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 561);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.groupBoxData);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1120, 600);
            this.MinimumSize = new System.Drawing.Size(1120, 600);
            this.Name = "AutoPilot_Form";
            this.Text = "AutoPilot Analyzer";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartOdchylky)).EndInit();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartRozdeleni)).EndInit();
            this.ResumeLayout(false);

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
        private System.Windows.Forms.Label labelUjetaVzdalenostVysledek;
        private System.Windows.Forms.Label labelUjetaVzdalenost;
        private System.Windows.Forms.Label labelKorekceVysledek;
        private System.Windows.Forms.Label labelKorekce;
        private System.Windows.Forms.Label labelExtremVysledky;
        private System.Windows.Forms.Label labelExtrem;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartOdchylky;
        private System.Windows.Forms.CheckedListBox checkedListBoxData;
        private System.Windows.Forms.Label labelCasVysledek;
        private System.Windows.Forms.Label labelCas;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Button buttonVymazat;
        private System.Windows.Forms.Button buttonPridat;
        private System.Windows.Forms.Label labelPopisVysledek;
        private System.Windows.Forms.Label labelPopis;
        private System.Windows.Forms.Button buttonTisk;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartRozdeleni;
    }
}
