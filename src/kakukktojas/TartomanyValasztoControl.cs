/*
 * Lets the user pick a lower and an upper bound with two labelled spinners inside a group box.
 * Each spinner's ValueChanged handler moves the other spinner's limit so the two values stay at
 * least TartományMinimálisKülönbség apart, within the stored caps. Resize lays both rows out from
 * the client size, and the properties read or write either the spinners or the stored caps.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace kakukktojas {
    class TartomanyValasztoControl : GroupBox {
        Label labelMinimum;
        Label labelMaximum;
        NumericUpDown numMin;
        NumericUpDown numMax;
        /// <summary>
        /// Until set, neither field narrows the spinner limits beyond the gap.
        /// </summary>
        int myTartományFelsőHatáránakMinimuma;
        /// <summary>
        /// Caps numMin.Maximum in numMax_ValueChanged; with int.MaxValue only the gap decides it.
        /// </summary>
        int myTartományAlsóHatáránakMaximuma = int.MaxValue;
        int myTartományMinimálisKülönbség = 1;
        Tartomány myTartomány;

        public TartomanyValasztoControl(string name) {
            Text = "TartományVálasztóControl";
            Name = name;
            Alapbeállítás();
        }

        public TartomanyValasztoControl() {
            Alapbeállítás();
        }

        private void Alapbeállítás() {
            Resize += TartományVálasztóControl_Resize;
            labelMinimum = LabelFactory("Legalább:");
            labelMaximum = LabelFactory("Legfeljebb:");
            // The handlers are attached only after the starting values are set, so construction
            // fires neither, and the limits stay 0–50 and 50–100 until the first change.
            numMin = NumericUpDownFactory("numMin", 0, 50, 35);
            numMax = NumericUpDownFactory("numMax", 50, 100, 75);
            numMin.ValueChanged += numMin_ValueChanged;
            numMax.ValueChanged += numMax_ValueChanged;
        }

        private void numMax_ValueChanged(object sender, EventArgs e) {
            // Example: numMax set to 75 with gap 1 gives numMin.Maximum = min(74, int.MaxValue) =
            // 74.
            numMin.Maximum = Math.Min(numMax.Value - myTartományMinimálisKülönbség, myTartományAlsóHatáránakMaximuma);
        }

        private void numMin_ValueChanged(object sender, EventArgs e) {
            // Example: numMin set to 35 with gap 1 and an upper-bound minimum of 0 gives
            // numMax.Minimum = max(36, 0) = 36.
            numMax.Minimum = Math.Max(numMin.Value + myTartományMinimálisKülönbség, myTartományFelsőHatáránakMinimuma);
        }

        private NumericUpDown NumericUpDownFactory(string név, int min, int max, int val) {
            NumericUpDown numud = new NumericUpDown();
            // Any exception from naming, limits or value is caught, and the spinner is still
            // aligned, added and returned.
            try {
                numud.Name = Name + név;
                numud.Minimum = min;
                numud.Maximum = max;
                numud.Value = val;
            }
            catch {

            }
            numud.TextAlign = HorizontalAlignment.Center;
            Controls.Add(numud);
            return numud;
        }

        private Label LabelFactory(string szöveg) {
            Label label = new Label();
            label.AutoSize = false;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label.Text = szöveg;
            Controls.Add(label);
            return label;
        }

        private void TartományVálasztóControl_Resize(object sender, EventArgs e) {
            // The order matters because the other three copy labelMinimum's size, and numMax
            // copies numMin, so each step runs after the one it reads.
            labelMinimumBeállítás();
            labelMaximumBeállítás();
            numMinBeállítás();
            numMaxBeállítás();
        }

        private void numMaxBeállítás() {
            numMax.Size = numMin.Size;
            numMax.Left = numMin.Left;
            numMax.Top = labelMaximum.Top + labelMaximum.Height / 2 - numMax.Height / 2;
        }

        private void numMinBeállítás() {
            numMin.Size = labelMinimum.Size;
            numMin.Left = labelMinimum.Right + Beallitasok.Térköz;
            // labelMaximum.Height equals labelMinimum's here because labelMaximumBeállítás ran
            // first, so the spinner is centred on its own label.
            numMin.Top = labelMinimum.Top + labelMaximum.Height / 2 - numMin.Height / 2;
        }

        private void labelMaximumBeállítás() {
            labelMaximum.Size = labelMinimum.Size;
            labelMaximum.Left = Beallitasok.Térköz;
            labelMaximum.Top = labelMinimum.Bottom + Beallitasok.Térköz;
        }

        private void labelMinimumBeállítás() {
            // Two columns and two rows with Térköz gaps, leaving 20 pixels out above. For example,
            // a 200×120 client area and a Térköz of 5 give a 92×42 label at top 25, and
            // labelMaximum at top 72.
            labelMinimum.Width = (ClientSize.Width - Beallitasok.Térköz * 3) / 2;
            labelMinimum.Height = (ClientSize.Height - 20 - Beallitasok.Térköz * 3) / 2;
            labelMinimum.Top = 20 + Beallitasok.Térköz;
            labelMinimum.Left = Beallitasok.Térköz;
        }

        public string MinimumSzöveg {
            get { return labelMinimum.Text; }
            set { labelMinimum.Text = value; }
        }

        public string MaximumSzöveg {
            get { return labelMaximum.Text; }
            set { labelMaximum.Text = value; }
        }

        public int TartományAlsóHatár {
            get { return (int)numMin.Value; }
            set { numMin.Value = value; }
        }

        public int TartományFelsőHatár {
            get { return (int)numMax.Value; }
            set { numMax.Value = value; }
        }
        public int TartományFelsőHatáránakMaximuma {
            get { return (int)numMax.Maximum; }
            set { numMax.Maximum = value; }
        }

        public int TartományFelsőHatáránakMinimuma {
            get { return myTartományFelsőHatáránakMinimuma; }
            // Only stored; it is read by numMin_ValueChanged at the next numMin change.
            set { myTartományFelsőHatáránakMinimuma = value; }
        }

        public int TartományAlsóHatáránakMinimuma {
            get { return (int)numMin.Minimum; }
            set { numMin.Minimum = value; }
        }

        public int TartományAlsóHatáránakMaximuma {
            get { return myTartományAlsóHatáránakMaximuma; }
            // Only stored; it is read by numMax_ValueChanged at the next numMax change.
            set { myTartományAlsóHatáránakMaximuma = value; }
        }

        public int TartományMinimálisKülönbség {
            get { return myTartományMinimálisKülönbség; }
            // Read by both handlers, so changing it leaves the current limits as they are until
            // one of the values changes.
            set { myTartományMinimálisKülönbség = value; }
        }

        public override string ToString() {
            return "Alsó határ=" + numMin.Value.ToString() + ", Felső határ=" + numMax.Value.ToString();
        }

        public Tartomány Tartomány {
            get { return new Tartomány(TartományAlsóHatár, TartományFelsőHatár); }
            set {
                // The upper bound is written first, so numMax_ValueChanged raises numMin.Maximum
                // before the lower bound is set. Going from 35–75 to 80–90, numMin.Maximum becomes
                // 89 and 80 then fits.
                TartományFelsőHatár = value.Felsőhatár;
                TartományAlsóHatár = value.Alsóhatár;
                myTartomány = value;
            }
        }
    }
}
