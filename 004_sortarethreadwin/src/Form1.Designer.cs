namespace sortare_thread_win
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxDimensiune = new System.Windows.Forms.TextBox();
            this.labelDim = new System.Windows.Forms.Label();
            this.textBoxMinim = new System.Windows.Forms.TextBox();
            this.textBoxMaxim = new System.Windows.Forms.TextBox();
            this.labelmin = new System.Windows.Forms.Label();
            this.labelmax = new System.Windows.Forms.Label();
            this.groupBoxDimensiuni = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonSortare = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBoxDimensiuni.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDimensiune
            // 
            this.textBoxDimensiune.Location = new System.Drawing.Point(84, 49);
            this.textBoxDimensiune.Name = "textBoxDimensiune";
            this.textBoxDimensiune.Size = new System.Drawing.Size(100, 20);
            this.textBoxDimensiune.TabIndex = 0;
            // 
            // labelDim
            // 
            this.labelDim.AutoSize = true;
            this.labelDim.Location = new System.Drawing.Point(21, 52);
            this.labelDim.Name = "labelDim";
            this.labelDim.Size = new System.Drawing.Size(60, 13);
            this.labelDim.TabIndex = 1;
            this.labelDim.Text = "dimensiune";
            // 
            // textBoxMinim
            // 
            this.textBoxMinim.Location = new System.Drawing.Point(84, 90);
            this.textBoxMinim.Name = "textBoxMinim";
            this.textBoxMinim.Size = new System.Drawing.Size(100, 20);
            this.textBoxMinim.TabIndex = 3;
            // 
            // textBoxMaxim
            // 
            this.textBoxMaxim.Location = new System.Drawing.Point(84, 128);
            this.textBoxMaxim.Name = "textBoxMaxim";
            this.textBoxMaxim.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaxim.TabIndex = 4;
            // 
            // labelmin
            // 
            this.labelmin.AutoSize = true;
            this.labelmin.Location = new System.Drawing.Point(42, 93);
            this.labelmin.Name = "labelmin";
            this.labelmin.Size = new System.Drawing.Size(39, 13);
            this.labelmin.TabIndex = 5;
            this.labelmin.Text = "minim :";
            // 
            // labelmax
            // 
            this.labelmax.AutoSize = true;
            this.labelmax.Location = new System.Drawing.Point(39, 131);
            this.labelmax.Name = "labelmax";
            this.labelmax.Size = new System.Drawing.Size(42, 13);
            this.labelmax.TabIndex = 6;
            this.labelmax.Text = "maxim :";
            // 
            // groupBoxDimensiuni
            // 
            this.groupBoxDimensiuni.Controls.Add(this.textBoxMinim);
            this.groupBoxDimensiuni.Controls.Add(this.labelmax);
            this.groupBoxDimensiuni.Controls.Add(this.labelmin);
            this.groupBoxDimensiuni.Controls.Add(this.labelDim);
            this.groupBoxDimensiuni.Controls.Add(this.textBoxMaxim);
            this.groupBoxDimensiuni.Controls.Add(this.textBoxDimensiune);
            this.groupBoxDimensiuni.Location = new System.Drawing.Point(12, 29);
            this.groupBoxDimensiuni.Name = "groupBoxDimensiuni";
            this.groupBoxDimensiuni.Size = new System.Drawing.Size(200, 175);
            this.groupBoxDimensiuni.TabIndex = 7;
            this.groupBoxDimensiuni.TabStop = false;
            this.groupBoxDimensiuni.Text = "Valori vector";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(231, 29);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(262, 134);
            this.listBox1.TabIndex = 8;
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(418, 181);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 9;
            this.buttonExit.Text = "Iesire";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonSortare
            // 
            this.buttonSortare.Location = new System.Drawing.Point(231, 181);
            this.buttonSortare.Name = "buttonSortare";
            this.buttonSortare.Size = new System.Drawing.Size(75, 23);
            this.buttonSortare.TabIndex = 10;
            this.buttonSortare.Text = "Sortare";
            this.buttonSortare.UseVisualStyleBackColor = true;
            this.buttonSortare.Click += new System.EventHandler(this.buttonSortare_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(321, 181);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(79, 23);
            this.buttonReset.TabIndex = 11;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 228);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonSortare);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.groupBoxDimensiuni);
            this.Name = "Form1";
            this.Text = "Form1";
            this.groupBoxDimensiuni.ResumeLayout(false);
            this.groupBoxDimensiuni.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxDimensiune;
        private System.Windows.Forms.Label labelDim;
        private System.Windows.Forms.TextBox textBoxMinim;
        private System.Windows.Forms.TextBox textBoxMaxim;
        private System.Windows.Forms.Label labelmin;
        private System.Windows.Forms.Label labelmax;
        private System.Windows.Forms.GroupBox groupBoxDimensiuni;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonSortare;
        private System.Windows.Forms.Button buttonReset;
    }
}
