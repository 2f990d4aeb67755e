using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Analyzers.Tests
{
    /// <summary>
    /// Runs the forms as the programs do, on a thread of their own, and reaches their handlers.
    /// </summary>
    static class Okna
    {
        const BindingFlags Vse = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static void NaVlakne(Action akce)
        {
            Exception chyba = null;
            Thread vlakno = new Thread(() => { try { akce(); } catch (Exception e) { chyba = e; } });
            vlakno.SetApartmentState(ApartmentState.STA);
            vlakno.Start();
            Assert.True(vlakno.Join(TimeSpan.FromMinutes(2)), "the window did not finish");
            // Drawing objects left undisposed (many, by ZedGraph) are freed into libgdiplus on the
            // finalizer thread, which once corrupted the heap while a window drew: free them here.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (chyba != null) ExceptionDispatchInfo.Capture(chyba is TargetInvocationException ? chyba.InnerException : chyba).Throw();
        }

        /// <summary>Starts Program.Main and hands the main window to the check once the loop is idle.</summary>
        public static void SpustitProgram(Type program, Action<Form> kontrola)
        {
            NaVlakne(() =>
            {
                Exception chyba = null;
                EventHandler priNecinnosti = null;
                priNecinnosti = (s, e) =>
                {
                    Application.Idle -= priNecinnosti;
                    Form okno = Application.OpenForms.Cast<Form>().First(f => f.GetType().Assembly == program.Assembly);
                    try { kontrola(okno); } catch (Exception ex) { chyba = ex; }
                    okno.Close();
                };
                Application.Idle += priNecinnosti;
                program.GetMethod("Main", Vse).Invoke(null, null);
                if (chyba != null) ExceptionDispatchInfo.Capture(chyba).Throw();
            });
        }

        /// <summary>Makes the window on a thread of its own, hands it to the action and closes it.</summary>
        public static void SFormularem(Type typ, Action<Form> akce)
        {
            NaVlakne(() => { using (Form okno = (Form)Activator.CreateInstance(typ)) akce(okno); });
        }

        /// <summary>Opens the window and adds the files through Přidat, each picked in the open dialog.</summary>
        public static void SOknem<T>(Action<T> akce, params string[] soubory) where T : Form, new()
        {
            NaVlakne(() =>
            {
                using (T okno = new T())
                {
                    okno.Show();
                    Pridat(okno, soubory);
                    akce(okno);
                }
            });
        }

        public static object Zavolat(object objekt, string metoda, params object[] parametry)
        {
            return objekt.GetType().GetMethod(metoda, Vse).Invoke(objekt, parametry);
        }

        public static void Kliknout(Form okno, string handler)
        {
            Zavolat(okno, handler, okno, EventArgs.Empty);
        }

        public static T Pole<T>(object objekt, string nazev)
        {
            return (T)objekt.GetType().GetField(nazev, Vse).GetValue(objekt);
        }

        public static T Vlastnost<T>(object objekt, string nazev)
        {
            return (T)objekt.GetType().GetProperty(nazev, Vse).GetValue(objekt);
        }

        /// <summary>
        /// Answers the next dialogs that open over the window, one answer each, in turn: a timer on
        /// the window's thread ticks inside each dialog's own loop and hands the dialog's form to its
        /// answer once the dialog has stood for a tick.
        /// </summary>
        public static void Odpovedet(Form okno, params Action<Form>[] odpovedi)
        {
            int dalsi = 0;
            Form videny = null;
            HashSet<Form> zodpovezene = new HashSet<Form>();
            System.Windows.Forms.Timer casovac = new System.Windows.Forms.Timer { Interval = 300 };
            casovac.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != okno && f.Visible && !zodpovezene.Contains(f));
                if (dialog == null || dialog != videny)
                {
                    videny = dialog;
                    return;
                }
                zodpovezene.Add(dialog);
                if (++dalsi == odpovedi.Length) casovac.Stop();
                odpovedi[dalsi - 1](dialog);
            };
            casovac.Start();
        }

        /// <summary>Adds each file through Přidat, picking it in the open dialog.</summary>
        public static void Pridat(Form okno, params string[] soubory)
        {
            foreach (string soubor in soubory)
            {
                Odpovedet(okno, dialog =>
                {
                    ((ComboBox)dialog.ActiveControl).Text = Path.Combine(AppContext.BaseDirectory, "data", soubor);
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                Kliknout(okno, "buttonPridat_Click");
            }
        }

        /// <summary>
        /// Clicks Přidat and cancels the open dialog, then adds a file without a fix; after each the
        /// list must stay as it was and the next result slot empty.
        /// </summary>
        public static void PridatNic(Form okno)
        {
            CheckedListBox seznam = Pole<CheckedListBox>(okno, "checkedListBoxData");
            int pocet = seznam.Items.Count;
            Odpovedet(okno, dialog => ((Button)dialog.CancelButton).PerformClick());
            Kliknout(okno, "buttonPridat_Click");
            Assert.Equal(pocet, seznam.Items.Count);
            Pridat(okno, "bezfixu.dat");
            Assert.Equal(pocet, seznam.Items.Count);
            Assert.Null(Pole<object[]>(okno, "vysledky")[pocet]);
        }

        /// <summary>Checks every file in the list, then selects one, which runs the selection handler.</summary>
        public static CheckedListBox ZaskrtnoutVseAVybrat(Form okno, int vybrany)
        {
            CheckedListBox seznam = Pole<CheckedListBox>(okno, "checkedListBoxData");
            for (int i = 0; i < seznam.Items.Count; i++) seznam.SetItemChecked(i, true);
            seznam.SelectedIndex = vybrany;
            return seznam;
        }

        /// <summary>
        /// Clicks Tisk protokolu first with no data, where only the message may come, then with the
        /// files added and checked: closes the preview, accepts the print dialog and returns the
        /// text of each page of the PDF that the printer writes to ~/PDF.
        /// </summary>
        public static string[] Tisknout(Form okno, params string[] soubory)
        {
            string slozka = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime zacatek = DateTime.Now;
            string zprava = null;
            Odpovedet(okno, dialog => { zprava = Pole<string>(dialog, "msgbox_text"); dialog.Close(); });
            Kliknout(okno, "buttonTisk_Click");
            Assert.Equal("Žádná vstupní data", zprava);

            Pridat(okno, soubory);
            ZaskrtnoutVseAVybrat(okno, 0);
            Odpovedet(okno, nahled => nahled.Close(), tisk => ((Button)tisk.AcceptButton).PerformClick());
            Kliknout(okno, "buttonTisk_Click");

            // The printer writes the PDF a moment later; only one may come, the one with data.
            string[] nove = new string[0];
            for (int i = 0; i < 120 && nove.Length == 0; i++)
            {
                Thread.Sleep(500);
                nove = Directory.Exists(slozka) ? Directory.GetFiles(slozka, "*.pdf").Where(f => File.GetLastWriteTime(f) >= zacatek
                    && File.ReadAllText(f).TrimEnd().EndsWith("%%EOF")).ToArray() : nove;
            }
            string pdf = Assert.Single(nove);
            string[] stranky = Spustit("pdftotext", "\"" + pdf + "\" -").Split('\f');
            Assert.Contains(" image ", Spustit("pdfimages", "-list -f " + (stranky.Length - 1) + " \"" + pdf + "\""));
            return stranky.Take(stranky.Length - 1).ToArray();
        }

        static string Spustit(string program, string argumenty)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process proces = Process.Start(start))
            {
                string vystup = proces.StandardOutput.ReadToEnd();
                proces.WaitForExit();
                return vystup;
            }
        }
    }
}
