namespace kakukktojas
{
    /// <summary>
    /// Rectangle of the game window where the elements are laid out, with its centre lines.
    /// </summary>
    public class Terület
    {
        int myLeft;
        int myTop;
        int myWidth;
        int myHeight;

        public int Left
        {
            get { return myLeft; }
            set { myLeft = value; }
        }
        public int Top
        {
            get { return myTop; }
            set { myTop = value; }
        }
        public int Width
        {
            get { return myWidth; }
            set { myWidth = value; }
        }
        public int Height
        {
            get { return myHeight; }
            set { myHeight = value; }
        }
        /// <summary>
        /// x of the vertical centre line.
        /// </summary>
        public int FüggőlegesKözépvonal
        {
            get { return myLeft + myWidth / 2; }
        }
        /// <summary>
        /// y of the horizontal centre line.
        /// </summary>
        public int VizszintesKözépvonal
        {
            get { return myTop + myHeight / 2; }
        }
    }
}
