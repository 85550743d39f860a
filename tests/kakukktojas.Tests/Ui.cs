using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace kakukktojas.Tests
{
    /// <summary>
    /// Runs the forms of every test on one UI thread, as the program does, and answers the modal
    /// windows that the program opens.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> myFeladatok = new BlockingCollection<Action>();

        static Ui()
        {
            Thread szál = new Thread(() =>
            {
                foreach (Action feladat in myFeladatok.GetConsumingEnumerable())
                {
                    feladat();
                }
            });
            szál.IsBackground = true;
            szál.SetApartmentState(ApartmentState.STA);
            szál.Start();
        }

        public static void Futtat(Action feladat)
        {
            Exception hiba = null;
            ManualResetEventSlim kész = new ManualResetEventSlim();
            myFeladatok.Add(() =>
            {
                try { feladat(); }
                catch (Exception e) { hiba = e; }
                finally { kész.Set(); }
            });
            Assert.True(kész.Wait(TimeSpan.FromSeconds(60)), "the UI thread did not finish in time");
            if (hiba != null)
            {
                ExceptionDispatchInfo.Capture(hiba).Throw();
            }
        }

        /// <summary>
        /// Until disposed, hands every open window to válasz a few times a second; for a modal
        /// window this runs inside its own message loop.
        /// </summary>
        public static IDisposable Válaszol(Action<Form> válasz)
        {
            System.Windows.Forms.Timer időzítő = new System.Windows.Forms.Timer();
            időzítő.Interval = 100;
            időzítő.Tick += (s, e) =>
            {
                foreach (Form ablak in Application.OpenForms.Cast<Form>().ToArray())
                {
                    válasz(ablak);
                }
            };
            időzítő.Start();
            return időzítő;
        }

        /// <summary>
        /// Presses OK in the framework's input box, after typing the name.
        /// </summary>
        public static bool InputBoxVálasz(Form ablak, string név)
        {
            TextBox mező = ablak.Controls.OfType<TextBox>().FirstOrDefault();
            Button ok = ablak.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
            if (mező == null || ok == null || ablak.GetType() != typeof(Form))
            {
                return false;
            }
            mező.Text = név;
            ok.PerformClick();
            return true;
        }

        public static void Várj(Func<bool> feltétel, int ezredmásodperc)
        {
            DateTime vége = DateTime.Now.AddMilliseconds(ezredmásodperc);
            while (!feltétel() && DateTime.Now < vége)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
