namespace cautare_fisier_thread {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.buttonIncarcare = new System.Windows.Forms.Button();
            this.textBoxCuvant = new System.Windows.Forms.TextBox();
            this.labelCuvant = new System.Windows.Forms.Label();
            this.listBoxInformatii = new System.Windows.Forms.ListBox();
            this.buttonIesire = new System.Windows.Forms.Button();
            this.buttonCauta = new System.Windows.Forms.Button();
            this.labelInformatii = new System.Windows.Forms.Label();
            this.buttonAparitii = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonIncarcare
            // 
            this.buttonIncarcare.Location = new System.Drawing.Point(449, 31);
            this.buttonIncarcare.Name = "buttonIncarcare";
            this.buttonIncarcare.Size = new System.Drawing.Size(75, 34);
            this.buttonIncarcare.TabIndex = 0;
            this.buttonIncarcare.Text = "Incarcare fisier";
            this.buttonIncarcare.UseVisualStyleBackColor = true;
            this.buttonIncarcare.Click += new System.EventHandler(this.buttonIncarcare_Click);
            // 
            // textBoxCuvant
            // 
            this.textBoxCuvant.Location = new System.Drawing.Point(12, 40);
            this.textBoxCuvant.Name = "textBoxCuvant";
            this.textBoxCuvant.Size = new System.Drawing.Size(176, 20);
            this.textBoxCuvant.TabIndex = 1;
            // 
            // labelCuvant
            // 
            this.labelCuvant.AutoSize = true;
            this.labelCuvant.Location = new System.Drawing.Point(59, 24);
            this.labelCuvant.Name = "labelCuvant";
            this.labelCuvant.Size = new System.Drawing.Size(89, 13);
            this.labelCuvant.TabIndex = 2;
            this.labelCuvant.Text = "Cuvant de cautat";
            // 
            // listBoxInformatii
            // 
            this.listBoxInformatii.FormattingEnabled = true;
            this.listBoxInformatii.HorizontalScrollbar = true;
            this.listBoxInformatii.Location = new System.Drawing.Point(12, 94);
            this.listBoxInformatii.Name = "listBoxInformatii";
            this.listBoxInformatii.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listBoxInformatii.Size = new System.Drawing.Size(418, 355);
            this.listBoxInformatii.TabIndex = 3;
            // 
            // buttonIesire
            // 
            this.buttonIesire.Location = new System.Drawing.Point(449, 426);
            this.buttonIesire.Name = "buttonIesire";
            this.buttonIesire.Size = new System.Drawing.Size(75, 23);
            this.buttonIesire.TabIndex = 5;
            this.buttonIesire.Text = "Iesire";
            this.buttonIesire.UseVisualStyleBackColor = true;
            this.buttonIesire.Click += new System.EventHandler(this.buttonIesire_Click);
            // 
            // buttonCauta
            // 
            this.buttonCauta.Location = new System.Drawing.Point(211, 37);
            this.buttonCauta.Name = "buttonCauta";
            this.buttonCauta.Size = new System.Drawing.Size(75, 23);
            this.buttonCauta.TabIndex = 6;
            this.buttonCauta.Text = "Cauta";
            this.buttonCauta.UseVisualStyleBackColor = true;
            this.buttonCauta.Click += new System.EventHandler(this.buttonCauta_Click);
            // 
            // labelInformatii
            // 
            this.labelInformatii.AutoSize = true;
            this.labelInformatii.Location = new System.Drawing.Point(16, 72);
            this.labelInformatii.Name = "labelInformatii";
            this.labelInformatii.Size = new System.Drawing.Size(102, 13);
            this.labelInformatii.TabIndex = 7;
            this.labelInformatii.Text = "Deschidere program";
            // 
            // buttonAparitii
            // 
            this.buttonAparitii.Location = new System.Drawing.Point(318, 30);
            this.buttonAparitii.Name = "buttonAparitii";
            this.buttonAparitii.Size = new System.Drawing.Size(75, 35);
            this.buttonAparitii.TabIndex = 8;
            this.buttonAparitii.Text = "Numar aparitii";
            this.buttonAparitii.UseVisualStyleBackColor = true;
            this.buttonAparitii.Click += new System.EventHandler(this.buttonAparitii_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 479);
            this.Controls.Add(this.buttonAparitii);
            this.Controls.Add(this.labelInformatii);
            this.Controls.Add(this.buttonCauta);
            this.Controls.Add(this.buttonIesire);
            this.Controls.Add(this.listBoxInformatii);
            this.Controls.Add(this.labelCuvant);
            this.Controls.Add(this.textBoxCuvant);
            this.Controls.Add(this.buttonIncarcare);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button buttonIncarcare;
        private System.Windows.Forms.TextBox textBoxCuvant;
        private System.Windows.Forms.Label labelCuvant;
        private System.Windows.Forms.ListBox listBoxInformatii;
        private System.Windows.Forms.Button buttonIesire;
        private System.Windows.Forms.Button buttonCauta;
        private System.Windows.Forms.Label labelInformatii;
        private System.Windows.Forms.Button buttonAparitii;
    }
}
