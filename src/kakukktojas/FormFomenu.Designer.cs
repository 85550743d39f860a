namespace kakukktojas
{
    partial class FormFomenu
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

        private void InitializeComponent()
        {
            this.buttonIranyok = new System.Windows.Forms.Button();
            this.buttonBetuk = new System.Windows.Forms.Button();
            this.buttonSzavak = new System.Windows.Forms.Button();
            this.buttonBeallitasok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonIranyok
            // 
            this.buttonIranyok.Location = new System.Drawing.Point(12, 12);
            this.buttonIranyok.Name = "buttonIranyok";
            this.buttonIranyok.Size = new System.Drawing.Size(260, 44);
            this.buttonIranyok.TabIndex = 0;
            this.buttonIranyok.Text = "Irányok";
            this.buttonIranyok.UseVisualStyleBackColor = true;
            this.buttonIranyok.Click += new System.EventHandler(this.buttonIranyok_Click);
            // 
            // buttonBetuk
            // 
            this.buttonBetuk.Location = new System.Drawing.Point(12, 62);
            this.buttonBetuk.Name = "buttonBetuk";
            this.buttonBetuk.Size = new System.Drawing.Size(260, 44);
            this.buttonBetuk.TabIndex = 1;
            this.buttonBetuk.Text = "Betűk";
            this.buttonBetuk.UseVisualStyleBackColor = true;
            this.buttonBetuk.Click += new System.EventHandler(this.buttonBetuk_Click);
            // 
            // buttonSzavak
            // 
            this.buttonSzavak.Location = new System.Drawing.Point(12, 112);
            this.buttonSzavak.Name = "buttonSzavak";
            this.buttonSzavak.Size = new System.Drawing.Size(260, 44);
            this.buttonSzavak.TabIndex = 2;
            this.buttonSzavak.Text = "Szavak";
            this.buttonSzavak.UseVisualStyleBackColor = true;
            this.buttonSzavak.Click += new System.EventHandler(this.buttonSzavak_Click);
            // 
            // buttonBeallitasok
            // 
            this.buttonBeallitasok.Location = new System.Drawing.Point(12, 172);
            this.buttonBeallitasok.Name = "buttonBeallitasok";
            this.buttonBeallitasok.Size = new System.Drawing.Size(260, 34);
            this.buttonBeallitasok.TabIndex = 3;
            this.buttonBeallitasok.Text = "Beállítások";
            this.buttonBeallitasok.UseVisualStyleBackColor = true;
            this.buttonBeallitasok.Click += new System.EventHandler(this.buttonBeallitasok_Click);
            // 
            // FormFomenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 218);
            this.Controls.Add(this.buttonIranyok);
            this.Controls.Add(this.buttonBetuk);
            this.Controls.Add(this.buttonSzavak);
            this.Controls.Add(this.buttonBeallitasok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFomenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Varázsbetű Kakukktojás";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonIranyok;
        private System.Windows.Forms.Button buttonBetuk;
        private System.Windows.Forms.Button buttonSzavak;
        private System.Windows.Forms.Button buttonBeallitasok;
    }
}
