using System.IO;

namespace kakukktojas
{
    /// <summary>
    /// Folders of the program's pictures and high-score files, beside the program's own assembly.
    /// </summary>
    static class programpath
    {
        static string Mappa
        {
            get { return Path.GetDirectoryName(typeof(programpath).Assembly.Location); }
        }
        public static string Képek
        {
            get { return Mappa + Path.DirectorySeparatorChar; }
        }
        /// <summary>
        /// Created when missing, since FormSikerlista swallows a failed write.
        /// </summary>
        public static string SikerlistaPath()
        {
            string mappa = Path.Combine(Mappa, "sikerlista");
            Directory.CreateDirectory(mappa);
            return mappa + Path.DirectorySeparatorChar;
        }
    }
}
