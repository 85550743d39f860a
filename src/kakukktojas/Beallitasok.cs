/*
 * Holds the program's settings in static fields behind static properties, so every form reads and
 * writes one shared copy. The static constructor fills in defaults and then calls
 * BeállításokClassBeállítása on a new FormBeallitasok; because that call comes last, it runs with
 * every default already assigned. The three letter lists start from
 * hasznos.MagyarABC(ABCTípusok.Szűkített), and Térköz is a fixed 5-pixel spacing used for control
 * layout.
 */
namespace kakukktojas
{
    class Beallitasok
    {
        static bool myKészGombHasználata;
        static int myKiválasztásraRendelkezésreÁllóIdő;
        static hasznos.EnumBetűtévesztésTípusok myBetűkBetűtévesztés;
        static string myBetűtípus;

        static int myElemekSzáma;
        static string[] myBetűk_HasználhatóBetűkListája;

        static string[] mySzavak_HasználhatóBetűkListája;

        static string[] myIrányok_HasználhatóBetűkListája;

        static EnumSzóJátékMód mySzavakJátékmód;
        static int mySzavakSzóhossz;
        static string myJátékosNeve;
        static FormIranyok.EngedélyezettTorzításTípusok myEngedélyezettTorzítás;

        /// <summary>
        /// Runs once, before the first access to any member, so every property already holds its
        /// default when it is first read from outside.
        /// </summary>
        static Beallitasok()
        {
            myKészGombHasználata = false;
            myKiválasztásraRendelkezésreÁllóIdő = 6;
            myBetűkBetűtévesztés = hasznos.EnumBetűtévesztésTípusok.Vizuális;
            myBetűtípus = "Times New Roman";
            myElemekSzáma = 5;
            myBetűk_HasználhatóBetűkListája = hasznos.MagyarABC(ABCTípusok.Szűkített);
            mySzavak_HasználhatóBetűkListája = hasznos.MagyarABC(ABCTípusok.Szűkített);
            myIrányok_HasználhatóBetűkListája = hasznos.MagyarABC(ABCTípusok.Szűkített);
            mySzavakJátékmód = EnumSzóJátékMód.Vegyes;
            mySzavakSzóhossz = 4;
            myJátékosNeve = "Anon";
            myEngedélyezettTorzítás = FormIranyok.EngedélyezettTorzításTípusok.Minden;
            // Creating the form here means the first access to any setting also constructs a
            // FormBeallitasok.
            new FormBeallitasok().BeállításokClassBeállítása();
        }



        /// <summary>
        /// Has no setter and always returns 5; ABCGroupbox uses it for margins, the first box
        /// position and the bottom-edge test of its columns.
        /// </summary>
        public static int Térköz
        { get { return 5; } }
        public static bool KészGombHasználata
        {
            get { return myKészGombHasználata; }
            set { myKészGombHasználata = value; }
        }
        public static int KiválasztásraRendelkezésreÁllóIdő
        {
            get { return myKiválasztásraRendelkezésreÁllóIdő; }
            set { myKiválasztásraRendelkezésreÁllóIdő = value; }
        }
        public static hasznos.EnumBetűtévesztésTípusok BetűkBetűtévesztés
        {
            get { return myBetűkBetűtévesztés; }
            set { myBetűkBetűtévesztés = value; }
        }
        public static string Betűtípus
        {
            get { return myBetűtípus; }
            set { myBetűtípus = value; }
        }
        public static int ElemekSzáma
        {
            get 
            {
             return myElemekSzáma; 
            }
            set 
            {
                myElemekSzáma = value; 
            }
        }
        /// <summary>
        /// The getters hand out the stored array itself, so changing an element of a returned array
        /// changes the setting without calling the setter.
        /// </summary>
        public static string[] Betűk_HasználhatóBetűkListája
        {
            get { return myBetűk_HasználhatóBetűkListája; }
            set { myBetűk_HasználhatóBetűkListája = value; }
        }

        public static string[] Szavak_HasználhatóBetűkListája
        {
            get { return mySzavak_HasználhatóBetűkListája; }
            set { mySzavak_HasználhatóBetűkListája = value; }
        }


        public static string[] Irányok_HasználhatóBetűkListája
        {
            get { return myIrányok_HasználhatóBetűkListája; }
            set { myIrányok_HasználhatóBetűkListája = value; }
        }

        public static EnumSzóJátékMód SzavakJátékmód
        {
            get { return mySzavakJátékmód; }
            set { mySzavakJátékmód = value; }
        }
        public static int SzavakSzóhossz
        {
            get { return mySzavakSzóhossz; }
            set { mySzavakSzóhossz = value; }
        }
        public static string JátékosNeve
        {
            get { return myJátékosNeve; }
            set { myJátékosNeve = value; }
        }
        public static FormIranyok.EngedélyezettTorzításTípusok EngedélyezettTorzítás
        {
            get { return myEngedélyezettTorzítás; }
            set { myEngedélyezettTorzítás = value; }
        }
    }
}
