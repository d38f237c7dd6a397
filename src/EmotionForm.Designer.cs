namespace WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion
{
    partial class EmotionForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmotionForm));
            this.wbEmotion = new System.Windows.Forms.WebBrowser();
            this.InsertButton = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.MySite = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // wbEmotion
            // 
            this.wbEmotion.AllowWebBrowserDrop = false;
            this.wbEmotion.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbEmotion.IsWebBrowserContextMenuEnabled = false;
            this.wbEmotion.Location = new System.Drawing.Point(0, 0);
            this.wbEmotion.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbEmotion.Name = "wbEmotion";
            this.wbEmotion.Size = new System.Drawing.Size(508, 298);
            this.wbEmotion.TabIndex = 0;
            this.wbEmotion.Url = new System.Uri("", System.UriKind.Relative);
            this.wbEmotion.WebBrowserShortcutsEnabled = false;
            // 
            // InsertButton
            // 
            this.InsertButton.Location = new System.Drawing.Point(12, 304);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(71, 23);
            this.InsertButton.TabIndex = 1;
            this.InsertButton.Text = "Insert (&I)";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(99, 304);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(78, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel (&C)";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // MySite
            // 
            this.MySite.AutoSize = true;
            this.MySite.Location = new System.Drawing.Point(416, 309);
            this.MySite.Name = "MySite";
            this.MySite.Size = new System.Drawing.Size(84, 13);
            this.MySite.TabIndex = 3;
            this.MySite.TabStop = true;
            this.MySite.Text = "WWW.COOLEMOTION.EXAMPLE";
            this.MySite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MySite_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(311, 309);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 13);
            this.lblVersion.TabIndex = 5;
            // 
            // EmotionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 332);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.MySite);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.wbEmotion);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmotionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert Cool Emotion";
            this.Load += new System.EventHandler(this.EmotionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser wbEmotion;
        private System.Windows.Forms.Button InsertButton;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.LinkLabel MySite;
        private System.Windows.Forms.Label lblVersion;
    }
}
