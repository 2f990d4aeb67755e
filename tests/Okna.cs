using System;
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
                    Form okno = Application.OpenForms[0];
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
        /// Answers the next dialog that opens over the window: a timer on the window's thread ticks
        /// inside the dialog's own loop and hands the dialog's form to the answer, once.
        /// </summary>
        public static void Odpovedet(Form okno, Action<Form> odpoved)
        {
            System.Windows.Forms.Timer casovac = new System.Windows.Forms.Timer { Interval = 300 };
            casovac.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != okno && f.Visible);
                if (dialog == null) return;
                casovac.Stop();
                odpoved(dialog);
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
    }
}
