/*
 * Holds a lower and an upper whole-number bound, both set once by the constructor and afterwards
 * readable only.
 */
namespace kakukktojas
{
    /// <summary>
    /// Integer range chosen in a TartomanyValasztoControl.
    /// </summary>
    class Tartomány
    {
        int myAlsóhatár;
        int myFelsőhatár;

        public Tartomány(int alsó, int felső)
        {
            myAlsóhatár = alsó;
            myFelsőhatár = felső;
        }
        public int Alsóhatár
        {
            get { return myAlsóhatár; }
        }
        public int Felsőhatár
        {
            get { return myFelsőhatár; }
        }
    }
}
