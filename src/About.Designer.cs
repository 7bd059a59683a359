namespace JI_820_AppRelease1
{
    partial class About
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.hwVersionLabel = new System.Windows.Forms.Label();
            this.swVersionLabel = new System.Windows.Forms.Label();
            this.vhdlVersionLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(20, 20);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(40, 16);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Title";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(20, 45);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(42, 13);
            this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = "Version";
            // 
            // hwVersionLabel
            // 
            this.hwVersionLabel.AutoSize = true;
            this.hwVersionLabel.Location = new System.Drawing.Point(20, 75);
            this.hwVersionLabel.Name = "hwVersionLabel";
            this.hwVersionLabel.Size = new System.Drawing.Size(68, 13);
            this.hwVersionLabel.TabIndex = 2;
            this.hwVersionLabel.Text = "HW Version:";
            // 
            // swVersionLabel
            // 
            this.swVersionLabel.AutoSize = true;
            this.swVersionLabel.Location = new System.Drawing.Point(20, 95);
            this.swVersionLabel.Name = "swVersionLabel";
            this.swVersionLabel.Size = new System.Drawing.Size(67, 13);
            this.swVersionLabel.TabIndex = 3;
            this.swVersionLabel.Text = "SW Version:";
            // 
            // vhdlVersionLabel
            // 
            this.vhdlVersionLabel.AutoSize = true;
            this.vhdlVersionLabel.Location = new System.Drawing.Point(20, 115);
            this.vhdlVersionLabel.Name = "vhdlVersionLabel";
            this.vhdlVersionLabel.Size = new System.Drawing.Size(77, 13);
            this.vhdlVersionLabel.TabIndex = 4;
            this.vhdlVersionLabel.Text = "VHDL Version:";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(197, 145);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 180);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.vhdlVersionLabel);
            this.Controls.Add(this.swVersionLabel);
            this.Controls.Add(this.hwVersionLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.titleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label hwVersionLabel;
        private System.Windows.Forms.Label swVersionLabel;
        private System.Windows.Forms.Label vhdlVersionLabel;
        private System.Windows.Forms.Button okButton;
    }
}
