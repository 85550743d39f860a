using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Helpers shared by every window: random numbers, the Hungarian alphabet, look-alike letters,
    /// string joining and font fitting.
    /// </summary>
    static class hasznos
    {
        public enum enumBetűfajta
        {
            Magánhangzó,
            Mássalhangzó
        }
        public enum EnumBetűtévesztésTípusok
        {
            Vizuális
        }

        static Random myVéletlen = new Random();

        const string TELJESABC = "a á b c cs d dz dzs e é f g gy h i í j k l ly m n ny o ó ö ő p q r s sz t ty u ú ü ű v w x y z zs";
        const string MAGÁNHANGZÓK = "aáeéiíoóöőuúüű";
        const string ÉKEZETES = "áéíóöőúüűÁÉÍÓÖŐÚÜŰ";
        const string ÉKEZETTELEN = "aeiooouuuAEIOOOUUU";

        /// <summary>
        /// Groups of lowercase letters that look alike; a letter may stand in several groups, and
        /// every letter of the full alphabet stands in at least one.
        /// </summary>
        static readonly string[][] myVizuálisCsoportok = new string[][]
        {
            new string[] { "b", "d", "p", "q" },
            new string[] { "m", "n", "u" },
            new string[] { "i", "í", "j", "l" },
            new string[] { "a", "á" },
            new string[] { "e", "é" },
            new string[] { "o", "ó", "ö", "ő" },
            new string[] { "u", "ú", "ü", "ű" },
            new string[] { "c", "e", "o" },
            new string[] { "f", "t" },
            new string[] { "g", "q", "y" },
            new string[] { "h", "k", "n" },
            new string[] { "k", "x" },
            new string[] { "n", "r" },
            new string[] { "s", "z" },
            new string[] { "v", "w", "y" },
            new string[] { "cs", "sz", "zs" },
            new string[] { "dz", "dzs" },
            new string[] { "gy", "ly", "ny", "ty" }
        };

        /// <summary>
        /// A random whole number from 0 to n-1.
        /// </summary>
        public static int RndInt(int n)
        {
            return myVéletlen.Next(n);
        }

        /// <summary>
        /// Teljes is the whole alphabet; Szűkített leaves out q, w, x, y; Egyjegyű also leaves out
        /// the letters written with more than one character.
        /// </summary>
        public static string[] MagyarABC(ABCTípusok típus)
        {
            IEnumerable<string> abc = TELJESABC.Split(' ');
            if (típus != ABCTípusok.Teljes)
            {
                abc = abc.Where(betű => !"qwxy".Contains(betű));
            }
            if (típus == ABCTípusok.Egyjegyű)
            {
                abc = abc.Where(betű => betű.Length == 1);
            }
            return abc.ToArray();
        }

        public static bool BenneVanAzAngolÁbécében(string betű)
        {
            return betű.Length == 1 && "abcdefghijklmnopqrstuvwxyz".Contains(betű.ToLower());
        }

        public static enumBetűfajta MagánhangzóVagyMássalhangzó(string betű)
        {
            if (betű.Length == 1 && MAGÁNHANGZÓK.Contains(betű.ToLower()))
            {
                return enumBetűfajta.Magánhangzó;
            }
            return enumBetűfajta.Mássalhangzó;
        }

        /// <summary>
        /// With keretez the separator also stands before the first and after the last item, so
        /// ",a,b," can be searched for ",a,". A null item joins as an empty string.
        /// </summary>
        public static string StringFromStringArray(string[] tömb, string elválasztó, bool keretez)
        {
            string szöveg = string.Join(elválasztó, tömb);
            if (keretez)
            {
                szöveg = elválasztó + szöveg + elválasztó;
            }
            return szöveg;
        }

        public static List<string> ListStringFromStringArray(string[] tömb)
        {
            return new List<string>(tömb);
        }

        public static string StringFromListString(List<string> lista, string elválasztó)
        {
            return string.Join(elválasztó, lista);
        }

        /// <summary>
        /// A random letter that can be mistaken for the given one, never the letter itself.
        /// </summary>
        public static string EgyÖsszetéveszthetőBetű(string betű, EnumBetűtévesztésTípusok típus)
        {
            List<string> társak = myVizuálisCsoportok.Where(csoport => csoport.Contains(betű))
                .SelectMany(csoport => csoport).Where(társ => társ != betű).Distinct().ToList();
            return társak[RndInt(társak.Count)];
        }

        /// <summary>
        /// Replaces every accented Hungarian vowel with its plain vowel.
        /// </summary>
        public static string Ékezettelenítő(string szöveg)
        {
            char[] betűk = szöveg.ToCharArray();
            for (int i = 0; i < betűk.Length; i++)
            {
                int hely = ÉKEZETES.IndexOf(betűk[i]);
                if (hely >= 0)
                {
                    betűk[i] = ÉKEZETTELEN[hely];
                }
            }
            return new string(betűk);
        }

        /// <summary>
        /// A new font of the control's family and style, of the largest whole point size at which
        /// its text fits inside arány times its client area.
        /// </summary>
        public static Font Betűméretezés(Control c, double arány = 1)
        {
            Size hely = Size_szorzás(c.ClientSize, arány);
            string szöveg = c.Text == "" ? " " : c.Text;
            int kisebb = 1;
            int nagyobb = 1000;
            while (nagyobb - kisebb > 1)
            {
                int méret = (kisebb + nagyobb) / 2;
                using (Font próba = new Font(c.Font.FontFamily, méret, c.Font.Style))
                {
                    Size szükséges = TextRenderer.MeasureText(szöveg, próba);
                    if (szükséges.Width <= hely.Width && szükséges.Height <= hely.Height)
                    {
                        kisebb = méret;
                    }
                    else
                    {
                        nagyobb = méret;
                    }
                }
            }
            return new Font(c.Font.FontFamily, kisebb, c.Font.Style);
        }

        /// <summary>
        /// Every element gets one and the same font, the largest at which each text fits.
        /// </summary>
        public static void BetűméretezésTömbElemeiEgyformára(KijelolhetoLabel[] elemek, double arány)
        {
            Font közös = elemek.Select(elem => Betűméretezés(elem, arány)).OrderBy(font => font.Size).First();
            foreach (KijelolhetoLabel elem in elemek)
            {
                elem.Font = közös;
            }
        }

        public static Size Size_szorzás(Size méret, double szorzó)
        {
            return new Size((int)(méret.Width * szorzó), (int)(méret.Height * szorzó));
        }

        /// <summary>
        /// Waits while the windows keep processing messages.
        /// </summary>
        public static void Várj(int ezredmásodperc)
        {
            DateTime vége = DateTime.Now.AddMilliseconds(ezredmásodperc);
            while (DateTime.Now < vége)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static string InputBox(string cím, string kérdés, string alapérték)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(kérdés, cím, alapérték);
        }
    }
}
