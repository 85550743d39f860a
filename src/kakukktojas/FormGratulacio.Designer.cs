namespace kakukktojas
{
    partial class FormGratulacio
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
            this.components = new System.ComponentModel.Container();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFelirat = new System.Windows.Forms.Label();
            this.timerIdőzítő = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(88, 358);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(159, 44);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::kakukktojas.Properties.Resources.victory;
            this.panel1.Location = new System.Drawing.Point(18, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 302);
            this.panel1.TabIndex = 1;
            // 
            // labelFelirat
            // 
            this.labelFelirat.Location = new System.Drawing.Point(12, 9);
            this.labelFelirat.Name = "labelFelirat";
            this.labelFelirat.Size = new System.Drawing.Size(311, 38);
            this.labelFelirat.TabIndex = 2;
            this.labelFelirat.Text = "label1";
            this.labelFelirat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerIdőzítő
            // 
            this.timerIdőzítő.Enabled = true;
            this.timerIdőzítő.Interval = 5000;
            this.timerIdőzítő.Tick += new System.EventHandler(this.timerIdőzítő_Tick);
            // 
            // FormGratulacio
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 410);
            this.ControlBox = false;
            this.Controls.Add(this.labelFelirat);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormGratulacio";
            this.ShowInTaskbar = false;
            this.Text = "Ez igen!";
            this.Load += new System.EventHandler(this.FormGratulacio_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelFelirat;
        private System.Windows.Forms.Timer timerIdőzítő;
    }
}
