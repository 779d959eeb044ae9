namespace ValnoRa
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.functionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.approvalSchemasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swProfilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openingHoursMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.computersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionsMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(584, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // functionsMenuItem
            // 
            this.functionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.approvalSchemasMenuItem,
            this.languagesMenuItem,
            this.customColumnsMenuItem,
            this.swProfilesMenuItem,
            this.openingHoursMenuItem,
            this.computersMenuItem,
            this.optionsMenuItem});
            this.functionsMenuItem.Name = "functionsMenuItem";
            this.functionsMenuItem.Size = new System.Drawing.Size(71, 20);
            this.functionsMenuItem.Text = "&Functions";
            // 
            // approvalSchemasMenuItem
            // 
            this.approvalSchemasMenuItem.Name = "approvalSchemasMenuItem";
            this.approvalSchemasMenuItem.Size = new System.Drawing.Size(180, 22);
            this.approvalSchemasMenuItem.Text = "&Approval schemas";
            this.approvalSchemasMenuItem.Click += new System.EventHandler(this.approvalSchemasMenuItem_Click);
            // 
            // languagesMenuItem
            // 
            this.languagesMenuItem.Name = "languagesMenuItem";
            this.languagesMenuItem.Size = new System.Drawing.Size(180, 22);
            this.languagesMenuItem.Text = "&Languages";
            this.languagesMenuItem.Click += new System.EventHandler(this.languagesMenuItem_Click);
            // 
            // customColumnsMenuItem
            // 
            this.customColumnsMenuItem.Name = "customColumnsMenuItem";
            this.customColumnsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.customColumnsMenuItem.Text = "&Custom columns";
            this.customColumnsMenuItem.Click += new System.EventHandler(this.customColumnsMenuItem_Click);
            // 
            // swProfilesMenuItem
            // 
            this.swProfilesMenuItem.Name = "swProfilesMenuItem";
            this.swProfilesMenuItem.Size = new System.Drawing.Size(180, 22);
            this.swProfilesMenuItem.Text = "&Software profiles";
            this.swProfilesMenuItem.Click += new System.EventHandler(this.swProfilesMenuItem_Click);
            // 
            // openingHoursMenuItem
            // 
            this.openingHoursMenuItem.Name = "openingHoursMenuItem";
            this.openingHoursMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openingHoursMenuItem.Text = "&Opening hours";
            this.openingHoursMenuItem.Click += new System.EventHandler(this.openingHoursMenuItem_Click);
            // 
            // computersMenuItem
            // 
            this.computersMenuItem.Name = "computersMenuItem";
            this.computersMenuItem.Size = new System.Drawing.Size(180, 22);
            this.computersMenuItem.Text = "Co&mputers";
            this.computersMenuItem.Click += new System.EventHandler(this.computersMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.optionsMenuItem.Text = "O&ptions";
            this.optionsMenuItem.Click += new System.EventHandler(this.optionsMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MIMEREX Admin";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem functionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem approvalSchemasMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customColumnsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swProfilesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingHoursMenuItem;
        private System.Windows.Forms.ToolStripMenuItem computersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
    }
}
