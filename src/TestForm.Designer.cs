namespace JI_820_AppRelease1
{
    partial class TestForm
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
            this.ledOnButton = new System.Windows.Forms.Button();
            this.ledOffButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ledOnButton
            // 
            this.ledOnButton.Location = new System.Drawing.Point(20, 20);
            this.ledOnButton.Name = "ledOnButton";
            this.ledOnButton.Size = new System.Drawing.Size(75, 23);
            this.ledOnButton.TabIndex = 0;
            this.ledOnButton.Text = "LED On";
            this.ledOnButton.UseVisualStyleBackColor = true;
            this.ledOnButton.Click += new System.EventHandler(this.ledOnButton_Click);
            // 
            // ledOffButton
            // 
            this.ledOffButton.Location = new System.Drawing.Point(105, 20);
            this.ledOffButton.Name = "ledOffButton";
            this.ledOffButton.Size = new System.Drawing.Size(75, 23);
            this.ledOffButton.TabIndex = 1;
            this.ledOffButton.Text = "LED Off";
            this.ledOffButton.UseVisualStyleBackColor = true;
            this.ledOffButton.Click += new System.EventHandler(this.ledOffButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(105, 60);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(200, 100);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.ledOffButton);
            this.Controls.Add(this.ledOnButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Form";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ledOnButton;
        private System.Windows.Forms.Button ledOffButton;
        private System.Windows.Forms.Button closeButton;
    }
}
