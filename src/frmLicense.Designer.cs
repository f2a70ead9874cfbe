namespace GetStarted
{
    partial class frmLicense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpLicenseManagerTopic = new System.Windows.Forms.GroupBox();
            this.lblLicenseManagerMessage = new System.Windows.Forms.Label();
            this.prgLicenseManager = new System.Windows.Forms.ProgressBar();
            this.lsvLicenseManager = new System.Windows.Forms.ListView();
            this.cmnLicenseFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnLicenseFileRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnLicenseFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnLicenseFileProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpLicenseManagerTopic.SuspendLayout();
            this.cmnLicenseFile.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(571, 254);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(571, 254);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpLicenseManagerTopic, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(571, 254);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpLicenseManagerTopic
            // 
            this.grpLicenseManagerTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLicenseManagerTopic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLicenseManagerTopic.Controls.Add(this.lblLicenseManagerMessage);
            this.grpLicenseManagerTopic.Controls.Add(this.prgLicenseManager);
            this.grpLicenseManagerTopic.Controls.Add(this.lsvLicenseManager);
            this.grpLicenseManagerTopic.Location = new System.Drawing.Point(3, 3);
            this.grpLicenseManagerTopic.Name = "grpLicenseManagerTopic";
            this.grpLicenseManagerTopic.Size = new System.Drawing.Size(565, 208);
            this.grpLicenseManagerTopic.TabIndex = 1;
            this.grpLicenseManagerTopic.TabStop = false;
            this.grpLicenseManagerTopic.Text = "License Manager";
            // 
            // lblLicenseManagerMessage
            // 
            this.lblLicenseManagerMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLicenseManagerMessage.Location = new System.Drawing.Point(6, 153);
            this.lblLicenseManagerMessage.Name = "lblLicenseManagerMessage";
            this.lblLicenseManagerMessage.Size = new System.Drawing.Size(553, 25);
            this.lblLicenseManagerMessage.TabIndex = 3;
            this.lblLicenseManagerMessage.Text = "License Manager getting start ...";
            this.lblLicenseManagerMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prgLicenseManager
            // 
            this.prgLicenseManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prgLicenseManager.Location = new System.Drawing.Point(6, 181);
            this.prgLicenseManager.Name = "prgLicenseManager";
            this.prgLicenseManager.RightToLeftLayout = true;
            this.prgLicenseManager.Size = new System.Drawing.Size(553, 16);
            this.prgLicenseManager.TabIndex = 2;
            // 
            // lsvLicenseManager
            // 
            this.lsvLicenseManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvLicenseManager.ContextMenuStrip = this.cmnLicenseFile;
            this.lsvLicenseManager.Location = new System.Drawing.Point(9, 19);
            this.lsvLicenseManager.Name = "lsvLicenseManager";
            this.lsvLicenseManager.RightToLeftLayout = true;
            this.lsvLicenseManager.Size = new System.Drawing.Size(550, 131);
            this.lsvLicenseManager.TabIndex = 1;
            this.lsvLicenseManager.UseCompatibleStateImageBehavior = false;
            // 
            // cmnLicenseFile
            // 
            this.cmnLicenseFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnLicenseFileRefresh,
            this.cmnLicenseFileSeparator1,
            this.cmnLicenseFileProperty});
            this.cmnLicenseFile.Name = "cmnLicenseFile";
            this.cmnLicenseFile.Size = new System.Drawing.Size(117, 54);
            // 
            // cmnLicenseFileRefresh
            // 
            this.cmnLicenseFileRefresh.Name = "cmnLicenseFileRefresh";
            this.cmnLicenseFileRefresh.Size = new System.Drawing.Size(116, 22);
            this.cmnLicenseFileRefresh.Text = "&Refresh";
            // 
            // cmnLicenseFileSeparator1
            // 
            this.cmnLicenseFileSeparator1.Name = "cmnLicenseFileSeparator1";
            this.cmnLicenseFileSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // cmnLicenseFileProperty
            // 
            this.cmnLicenseFileProperty.Name = "cmnLicenseFileProperty";
            this.cmnLicenseFileProperty.Size = new System.Drawing.Size(116, 22);
            this.cmnLicenseFileProperty.Text = "&Property";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 217);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(565, 35);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 254);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.Load += new System.EventHandler(this.frmLicense_Load);
            this.Activated += new System.EventHandler(this.frmLicense_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLicense_FormClosed);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpLicenseManagerTopic.ResumeLayout(false);
            this.cmnLicenseFile.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLicenseManagerTopic;
        private System.Windows.Forms.Label lblLicenseManagerMessage;
        private System.Windows.Forms.ProgressBar prgLicenseManager;
        private System.Windows.Forms.ListView lsvLicenseManager;
        private System.Windows.Forms.ContextMenuStrip cmnLicenseFile;
        private System.Windows.Forms.ToolStripMenuItem cmnLicenseFileRefresh;
        private System.Windows.Forms.ToolStripSeparator cmnLicenseFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnLicenseFileProperty;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
    }
}
