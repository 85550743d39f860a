namespace kakukktojas
{
    partial class FormBeallitasok
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The letter lists and forbidden letters of the ABCGroupbox controls are not set here:
        /// they are set in the constructor, after the boxes have their size and parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxKészGombHasználata = new System.Windows.Forms.CheckBox();
            this.labelKiválasztásraRendelkezésreÁllóIdő = new System.Windows.Forms.Label();
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő = new System.Windows.Forms.NumericUpDown();
            this.labelElemekSzáma = new System.Windows.Forms.Label();
            this.numericUpDownElemekSzáma = new System.Windows.Forms.NumericUpDown();
            this.labelSzavakSzóhossz = new System.Windows.Forms.Label();
            this.numericUpDownSzavakSzóhossz = new System.Windows.Forms.NumericUpDown();
            this.labelJátékosNeve = new System.Windows.Forms.Label();
            this.textBoxJátékosNeve = new System.Windows.Forms.TextBox();
            this.labelBetűkBetűtévesztés = new System.Windows.Forms.Label();
            this.comboBoxBetűkBetűtévesztés = new System.Windows.Forms.ComboBox();
            this.labelSzavakJátékmód = new System.Windows.Forms.Label();
            this.comboBoxSzavakJátékmód = new System.Windows.Forms.ComboBox();
            this.labelEngedélyezettTorzítás = new System.Windows.Forms.Label();
            this.comboBoxEngedélyezettTorzítás = new System.Windows.Forms.ComboBox();
            this.labelBetűtípus = new System.Windows.Forms.Label();
            this.betutipusLegorduloListaMintavalBetűtípus = new kakukktojas.BetutipusLegorduloListaMintaval();
            this.abcGroupboxBetűk = new kakukktojas.ABCGroupbox();
            this.abcGroupboxSzavak = new kakukktojas.ABCGroupbox();
            this.abcGroupboxIrányok = new kakukktojas.ABCGroupbox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonMégse = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKiválasztásraRendelkezésreÁllóIdő)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownElemekSzáma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzavakSzóhossz)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxKészGombHasználata
            // 
            this.checkBoxKészGombHasználata.Location = new System.Drawing.Point(12, 12);
            this.checkBoxKészGombHasználata.Name = "checkBoxKészGombHasználata";
            this.checkBoxKészGombHasználata.Size = new System.Drawing.Size(408, 24);
            this.checkBoxKészGombHasználata.TabIndex = 0;
            this.checkBoxKészGombHasználata.Text = "Kész gomb használata (a választást a Kész gomb küldi el)";
            this.checkBoxKészGombHasználata.UseVisualStyleBackColor = true;
            // 
            // labelKiválasztásraRendelkezésreÁllóIdő
            // 
            this.labelKiválasztásraRendelkezésreÁllóIdő.Location = new System.Drawing.Point(12, 44);
            this.labelKiválasztásraRendelkezésreÁllóIdő.Name = "labelKiválasztásraRendelkezésreÁllóIdő";
            this.labelKiválasztásraRendelkezésreÁllóIdő.Size = new System.Drawing.Size(240, 20);
            this.labelKiválasztásraRendelkezésreÁllóIdő.TabIndex = 1;
            this.labelKiválasztásraRendelkezésreÁllóIdő.Text = "Kiválasztásra rendelkezésre álló idő (mp):";
            this.labelKiválasztásraRendelkezésreÁllóIdő.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownKiválasztásraRendelkezésreÁllóIdő
            // 
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Location = new System.Drawing.Point(260, 44);
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Name = "numericUpDownKiválasztásraRendelkezésreÁllóIdő";
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Size = new System.Drawing.Size(160, 20);
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.TabIndex = 2;
            this.numericUpDownKiválasztásraRendelkezésreÁllóIdő.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // labelElemekSzáma
            // 
            this.labelElemekSzáma.Location = new System.Drawing.Point(12, 74);
            this.labelElemekSzáma.Name = "labelElemekSzáma";
            this.labelElemekSzáma.Size = new System.Drawing.Size(240, 20);
            this.labelElemekSzáma.TabIndex = 3;
            this.labelElemekSzáma.Text = "Elemek száma a játék elején:";
            this.labelElemekSzáma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownElemekSzáma
            // 
            this.numericUpDownElemekSzáma.Location = new System.Drawing.Point(260, 74);
            this.numericUpDownElemekSzáma.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownElemekSzáma.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownElemekSzáma.Name = "numericUpDownElemekSzáma";
            this.numericUpDownElemekSzáma.Size = new System.Drawing.Size(160, 20);
            this.numericUpDownElemekSzáma.TabIndex = 4;
            this.numericUpDownElemekSzáma.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // labelSzavakSzóhossz
            // 
            this.labelSzavakSzóhossz.Location = new System.Drawing.Point(12, 104);
            this.labelSzavakSzóhossz.Name = "labelSzavakSzóhossz";
            this.labelSzavakSzóhossz.Size = new System.Drawing.Size(240, 20);
            this.labelSzavakSzóhossz.TabIndex = 5;
            this.labelSzavakSzóhossz.Text = "Szavak hossza (betű):";
            this.labelSzavakSzóhossz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownSzavakSzóhossz
            // 
            this.numericUpDownSzavakSzóhossz.Location = new System.Drawing.Point(260, 104);
            this.numericUpDownSzavakSzóhossz.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownSzavakSzóhossz.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownSzavakSzóhossz.Name = "numericUpDownSzavakSzóhossz";
            this.numericUpDownSzavakSzóhossz.Size = new System.Drawing.Size(160, 20);
            this.numericUpDownSzavakSzóhossz.TabIndex = 6;
            this.numericUpDownSzavakSzóhossz.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelJátékosNeve
            // 
            this.labelJátékosNeve.Location = new System.Drawing.Point(12, 134);
            this.labelJátékosNeve.Name = "labelJátékosNeve";
            this.labelJátékosNeve.Size = new System.Drawing.Size(240, 20);
            this.labelJátékosNeve.TabIndex = 7;
            this.labelJátékosNeve.Text = "Játékos neve:";
            this.labelJátékosNeve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxJátékosNeve
            // 
            this.textBoxJátékosNeve.Location = new System.Drawing.Point(260, 134);
            this.textBoxJátékosNeve.Name = "textBoxJátékosNeve";
            this.textBoxJátékosNeve.Size = new System.Drawing.Size(160, 20);
            this.textBoxJátékosNeve.TabIndex = 8;
            // 
            // labelBetűkBetűtévesztés
            // 
            this.labelBetűkBetűtévesztés.Location = new System.Drawing.Point(450, 14);
            this.labelBetűkBetűtévesztés.Name = "labelBetűkBetűtévesztés";
            this.labelBetűkBetűtévesztés.Size = new System.Drawing.Size(182, 20);
            this.labelBetűkBetűtévesztés.TabIndex = 9;
            this.labelBetűkBetűtévesztés.Text = "Betűtévesztés típusa:";
            this.labelBetűkBetűtévesztés.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBetűkBetűtévesztés
            // 
            this.comboBoxBetűkBetűtévesztés.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBetűkBetűtévesztés.Location = new System.Drawing.Point(640, 14);
            this.comboBoxBetűkBetűtévesztés.Name = "comboBoxBetűkBetűtévesztés";
            this.comboBoxBetűkBetűtévesztés.Size = new System.Drawing.Size(248, 21);
            this.comboBoxBetűkBetűtévesztés.TabIndex = 10;
            // 
            // labelSzavakJátékmód
            // 
            this.labelSzavakJátékmód.Location = new System.Drawing.Point(450, 44);
            this.labelSzavakJátékmód.Name = "labelSzavakJátékmód";
            this.labelSzavakJátékmód.Size = new System.Drawing.Size(182, 20);
            this.labelSzavakJátékmód.TabIndex = 11;
            this.labelSzavakJátékmód.Text = "Szavak játékmódja:";
            this.labelSzavakJátékmód.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSzavakJátékmód
            // 
            this.comboBoxSzavakJátékmód.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSzavakJátékmód.Location = new System.Drawing.Point(640, 44);
            this.comboBoxSzavakJátékmód.Name = "comboBoxSzavakJátékmód";
            this.comboBoxSzavakJátékmód.Size = new System.Drawing.Size(248, 21);
            this.comboBoxSzavakJátékmód.TabIndex = 12;
            // 
            // labelEngedélyezettTorzítás
            // 
            this.labelEngedélyezettTorzítás.Location = new System.Drawing.Point(450, 74);
            this.labelEngedélyezettTorzítás.Name = "labelEngedélyezettTorzítás";
            this.labelEngedélyezettTorzítás.Size = new System.Drawing.Size(182, 20);
            this.labelEngedélyezettTorzítás.TabIndex = 13;
            this.labelEngedélyezettTorzítás.Text = "Engedélyezett torzítás (Irányok):";
            this.labelEngedélyezettTorzítás.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxEngedélyezettTorzítás
            // 
            this.comboBoxEngedélyezettTorzítás.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEngedélyezettTorzítás.Location = new System.Drawing.Point(640, 74);
            this.comboBoxEngedélyezettTorzítás.Name = "comboBoxEngedélyezettTorzítás";
            this.comboBoxEngedélyezettTorzítás.Size = new System.Drawing.Size(248, 21);
            this.comboBoxEngedélyezettTorzítás.TabIndex = 14;
            // 
            // labelBetűtípus
            // 
            this.labelBetűtípus.Location = new System.Drawing.Point(450, 104);
            this.labelBetűtípus.Name = "labelBetűtípus";
            this.labelBetűtípus.Size = new System.Drawing.Size(182, 20);
            this.labelBetűtípus.TabIndex = 15;
            this.labelBetűtípus.Text = "Betűtípus:";
            this.labelBetűtípus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // betutipusLegorduloListaMintavalBetűtípus
            // 
            this.betutipusLegorduloListaMintavalBetűtípus.Location = new System.Drawing.Point(640, 104);
            this.betutipusLegorduloListaMintavalBetűtípus.Name = "betutipusLegorduloListaMintavalBetűtípus";
            this.betutipusLegorduloListaMintavalBetűtípus.Size = new System.Drawing.Size(248, 84);
            this.betutipusLegorduloListaMintavalBetűtípus.TabIndex = 16;
            this.betutipusLegorduloListaMintavalBetűtípus.TabStop = false;
            // 
            // abcGroupboxBetűk
            // 
            this.abcGroupboxBetűk.GarantáltMinimum = true;
            this.abcGroupboxBetűk.Location = new System.Drawing.Point(12, 200);
            this.abcGroupboxBetűk.Name = "abcGroupboxBetűk";
            this.abcGroupboxBetűk.Size = new System.Drawing.Size(280, 300);
            this.abcGroupboxBetűk.TabIndex = 17;
            this.abcGroupboxBetűk.TabStop = false;
            this.abcGroupboxBetűk.Text = "Betűk játék betűi";
            // 
            // abcGroupboxSzavak
            // 
            this.abcGroupboxSzavak.GarantáltMinimum = true;
            this.abcGroupboxSzavak.Location = new System.Drawing.Point(310, 200);
            this.abcGroupboxSzavak.MagánhangzókMinimálisSzáma = 1;
            this.abcGroupboxSzavak.MássalhangzókMinimálisSzáma = 1;
            this.abcGroupboxSzavak.Name = "abcGroupboxSzavak";
            this.abcGroupboxSzavak.Size = new System.Drawing.Size(280, 300);
            this.abcGroupboxSzavak.TabIndex = 18;
            this.abcGroupboxSzavak.TabStop = false;
            this.abcGroupboxSzavak.Text = "Szavak játék betűi";
            // 
            // abcGroupboxIrányok
            // 
            this.abcGroupboxIrányok.GarantáltMinimum = true;
            this.abcGroupboxIrányok.Location = new System.Drawing.Point(608, 200);
            this.abcGroupboxIrányok.Name = "abcGroupboxIrányok";
            this.abcGroupboxIrányok.Size = new System.Drawing.Size(280, 300);
            this.abcGroupboxIrányok.TabIndex = 19;
            this.abcGroupboxIrányok.TabStop = false;
            this.abcGroupboxIrányok.Text = "Irányok játék betűi";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(688, 516);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(95, 30);
            this.buttonOK.TabIndex = 20;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonMégse
            // 
            this.buttonMégse.Location = new System.Drawing.Point(793, 516);
            this.buttonMégse.Name = "buttonMégse";
            this.buttonMégse.Size = new System.Drawing.Size(95, 30);
            this.buttonMégse.TabIndex = 21;
            this.buttonMégse.Text = "Mégse";
            this.buttonMégse.UseVisualStyleBackColor = true;
            this.buttonMégse.Click += new System.EventHandler(this.buttonMégse_Click);
            // 
            // FormBeallitasok
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonMégse;
            this.ClientSize = new System.Drawing.Size(900, 558);
            this.Controls.Add(this.checkBoxKészGombHasználata);
            this.Controls.Add(this.labelKiválasztásraRendelkezésreÁllóIdő);
            this.Controls.Add(this.numericUpDownKiválasztásraRendelkezésreÁllóIdő);
            this.Controls.Add(this.labelElemekSzáma);
            this.Controls.Add(this.numericUpDownElemekSzáma);
            this.Controls.Add(this.labelSzavakSzóhossz);
            this.Controls.Add(this.numericUpDownSzavakSzóhossz);
            this.Controls.Add(this.labelJátékosNeve);
            this.Controls.Add(this.textBoxJátékosNeve);
            this.Controls.Add(this.labelBetűkBetűtévesztés);
            this.Controls.Add(this.comboBoxBetűkBetűtévesztés);
            this.Controls.Add(this.labelSzavakJátékmód);
            this.Controls.Add(this.comboBoxSzavakJátékmód);
            this.Controls.Add(this.labelEngedélyezettTorzítás);
            this.Controls.Add(this.comboBoxEngedélyezettTorzítás);
            this.Controls.Add(this.labelBetűtípus);
            this.Controls.Add(this.betutipusLegorduloListaMintavalBetűtípus);
            this.Controls.Add(this.abcGroupboxBetűk);
            this.Controls.Add(this.abcGroupboxSzavak);
            this.Controls.Add(this.abcGroupboxIrányok);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonMégse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBeallitasok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beállítások";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKiválasztásraRendelkezésreÁllóIdő)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownElemekSzáma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzavakSzóhossz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBoxKészGombHasználata;
        private System.Windows.Forms.Label labelKiválasztásraRendelkezésreÁllóIdő;
        private System.Windows.Forms.NumericUpDown numericUpDownKiválasztásraRendelkezésreÁllóIdő;
        private System.Windows.Forms.Label labelElemekSzáma;
        private System.Windows.Forms.NumericUpDown numericUpDownElemekSzáma;
        private System.Windows.Forms.Label labelSzavakSzóhossz;
        private System.Windows.Forms.NumericUpDown numericUpDownSzavakSzóhossz;
        private System.Windows.Forms.Label labelJátékosNeve;
        private System.Windows.Forms.TextBox textBoxJátékosNeve;
        private System.Windows.Forms.Label labelBetűkBetűtévesztés;
        private System.Windows.Forms.ComboBox comboBoxBetűkBetűtévesztés;
        private System.Windows.Forms.Label labelSzavakJátékmód;
        private System.Windows.Forms.ComboBox comboBoxSzavakJátékmód;
        private System.Windows.Forms.Label labelEngedélyezettTorzítás;
        private System.Windows.Forms.ComboBox comboBoxEngedélyezettTorzítás;
        private System.Windows.Forms.Label labelBetűtípus;
        private BetutipusLegorduloListaMintaval betutipusLegorduloListaMintavalBetűtípus;
        private ABCGroupbox abcGroupboxBetűk;
        private ABCGroupbox abcGroupboxSzavak;
        private ABCGroupbox abcGroupboxIrányok;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonMégse;
    }
}
