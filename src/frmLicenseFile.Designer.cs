namespace GetStarted
{
    partial class frmLicenseFile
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
            this.tscMain = new System.Windows.Forms.ToolStripContainer();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpLicenseFile = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkUseHardwareLock = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCheckDeviceCount = new System.Windows.Forms.CheckBox();
            this.mtxNumberOfDevice = new System.Windows.Forms.MaskedTextBox();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.txtCopyright = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductEdition = new System.Windows.Forms.Label();
            this.txtProductEdition = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductSerialNumber = new System.Windows.Forms.Label();
            this.txtProductSerialNumber = new System.Windows.Forms.TextBox();
            this.grpVersionType = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductVersionType = new System.Windows.Forms.Label();
            this.txtVersionType = new System.Windows.Forms.TextBox();
            this.lblProductVersion = new System.Windows.Forms.Label();
            this.txtProductVersion = new System.Windows.Forms.TextBox();
            this.grpExpiration = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkContinueToWorkAfterExpiration = new System.Windows.Forms.CheckBox();
            this.mtxContinueToWorkAfterExpiration = new System.Windows.Forms.MaskedTextBox();
            this.lblDayContinueToWorkAfterExpiration = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkWarningBeforeExpiration = new System.Windows.Forms.CheckBox();
            this.mtxWarningBeforeExpiration = new System.Windows.Forms.MaskedTextBox();
            this.lblDayWarningBeforeExpiration = new System.Windows.Forms.Label();
            this.grpVersionTypeStartEnd = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.optVersionTypeBetween = new System.Windows.Forms.RadioButton();
            this.lblFrom = new System.Windows.Forms.Label();
            this.mtxVersionTypeFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.mtxVersionTypeToDate = new System.Windows.Forms.MaskedTextBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.optVersionTypeFromFirstUse = new System.Windows.Forms.RadioButton();
            this.mtxVersionTypeFromFirstUse = new System.Windows.Forms.MaskedTextBox();
            this.lblDayStartEnd = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.optVersionTypeDisable = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.txtProductDescription = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.txtProductTitle = new System.Windows.Forms.TextBox();
            this.txtProductText = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.picProductIcon = new System.Windows.Forms.PictureBox();
            this.tscMain.ContentPanel.SuspendLayout();
            this.tscMain.SuspendLayout();
            this.grpLicenseFile.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.grpVersionType.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.grpExpiration.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.grpVersionTypeStartEnd.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // tscMain.ContentPanel
            // 
            this.tscMain.ContentPanel.Controls.Add(this.btnClose);
            this.tscMain.ContentPanel.Controls.Add(this.grpLicenseFile);
            this.tscMain.ContentPanel.Size = new System.Drawing.Size(630, 540);
            this.tscMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscMain.Location = new System.Drawing.Point(0, 0);
            this.tscMain.Name = "tscMain";
            this.tscMain.Size = new System.Drawing.Size(630, 540);
            this.tscMain.TabIndex = 1;
            this.tscMain.Text = "toolStripContainer1";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(515, 507);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpLicenseFile
            // 
            this.grpLicenseFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel13);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel12);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel11);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel10);
            this.grpLicenseFile.Controls.Add(this.grpVersionType);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel3);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel2);
            this.grpLicenseFile.Controls.Add(this.flowLayoutPanel1);
            this.grpLicenseFile.Location = new System.Drawing.Point(12, 12);
            this.grpLicenseFile.Name = "grpLicenseFile";
            this.grpLicenseFile.Size = new System.Drawing.Size(606, 489);
            this.grpLicenseFile.TabIndex = 0;
            this.grpLicenseFile.TabStop = false;
            this.grpLicenseFile.Text = "License File";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.chkUseHardwareLock);
            this.flowLayoutPanel13.Controls.Add(this.label1);
            this.flowLayoutPanel13.Controls.Add(this.chkCheckDeviceCount);
            this.flowLayoutPanel13.Controls.Add(this.mtxNumberOfDevice);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(6, 214);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(592, 25);
            this.flowLayoutPanel13.TabIndex = 41;
            // 
            // chkUseHardwareLock
            // 
            this.chkUseHardwareLock.AutoCheck = false;
            this.chkUseHardwareLock.AutoSize = true;
            this.chkUseHardwareLock.Location = new System.Drawing.Point(3, 3);
            this.chkUseHardwareLock.Name = "chkUseHardwareLock";
            this.chkUseHardwareLock.Size = new System.Drawing.Size(121, 17);
            this.chkUseHardwareLock.TabIndex = 0;
            this.chkUseHardwareLock.Text = "Use Hardware Lock";
            this.chkUseHardwareLock.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(130, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 1;
            // 
            // chkCheckDeviceCount
            // 
            this.chkCheckDeviceCount.AutoCheck = false;
            this.chkCheckDeviceCount.AutoSize = true;
            this.chkCheckDeviceCount.Location = new System.Drawing.Point(160, 3);
            this.chkCheckDeviceCount.Name = "chkCheckDeviceCount";
            this.chkCheckDeviceCount.Size = new System.Drawing.Size(162, 17);
            this.chkCheckDeviceCount.TabIndex = 39;
            this.chkCheckDeviceCount.Text = "Number of Device to support";
            this.chkCheckDeviceCount.UseVisualStyleBackColor = true;
            // 
            // mtxNumberOfDevice
            // 
            this.mtxNumberOfDevice.Location = new System.Drawing.Point(328, 3);
            this.mtxNumberOfDevice.Name = "mtxNumberOfDevice";
            this.mtxNumberOfDevice.ReadOnly = true;
            this.mtxNumberOfDevice.Size = new System.Drawing.Size(70, 20);
            this.mtxNumberOfDevice.TabIndex = 37;
            this.mtxNumberOfDevice.Text = "1";
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.lblCompany);
            this.flowLayoutPanel12.Controls.Add(this.txtCompany);
            this.flowLayoutPanel12.Controls.Add(this.lblCopyright);
            this.flowLayoutPanel12.Controls.Add(this.txtCopyright);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(6, 181);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(592, 26);
            this.flowLayoutPanel12.TabIndex = 40;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(3, 0);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(103, 23);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(112, 3);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(162, 20);
            this.txtCompany.TabIndex = 1;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(280, 0);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(53, 23);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "Copyright";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCopyright
            // 
            this.txtCopyright.Location = new System.Drawing.Point(339, 3);
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.ReadOnly = true;
            this.txtCopyright.Size = new System.Drawing.Size(247, 20);
            this.txtCopyright.TabIndex = 3;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.lblProductEdition);
            this.flowLayoutPanel11.Controls.Add(this.txtProductEdition);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(6, 152);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(592, 26);
            this.flowLayoutPanel11.TabIndex = 39;
            // 
            // lblProductEdition
            // 
            this.lblProductEdition.Location = new System.Drawing.Point(3, 0);
            this.lblProductEdition.Name = "lblProductEdition";
            this.lblProductEdition.Size = new System.Drawing.Size(142, 23);
            this.lblProductEdition.TabIndex = 0;
            this.lblProductEdition.Text = "Product Edition";
            this.lblProductEdition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductEdition
            // 
            this.txtProductEdition.Location = new System.Drawing.Point(151, 3);
            this.txtProductEdition.Name = "txtProductEdition";
            this.txtProductEdition.ReadOnly = true;
            this.txtProductEdition.Size = new System.Drawing.Size(210, 20);
            this.txtProductEdition.TabIndex = 1;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.lblProductSerialNumber);
            this.flowLayoutPanel10.Controls.Add(this.txtProductSerialNumber);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(6, 123);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(592, 26);
            this.flowLayoutPanel10.TabIndex = 38;
            // 
            // lblProductSerialNumber
            // 
            this.lblProductSerialNumber.Location = new System.Drawing.Point(3, 0);
            this.lblProductSerialNumber.Name = "lblProductSerialNumber";
            this.lblProductSerialNumber.Size = new System.Drawing.Size(142, 23);
            this.lblProductSerialNumber.TabIndex = 0;
            this.lblProductSerialNumber.Text = "Product Serial Number";
            this.lblProductSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductSerialNumber
            // 
            this.txtProductSerialNumber.Location = new System.Drawing.Point(151, 3);
            this.txtProductSerialNumber.Name = "txtProductSerialNumber";
            this.txtProductSerialNumber.ReadOnly = true;
            this.txtProductSerialNumber.Size = new System.Drawing.Size(210, 20);
            this.txtProductSerialNumber.TabIndex = 1;
            // 
            // grpVersionType
            // 
            this.grpVersionType.Controls.Add(this.flowLayoutPanel7);
            this.grpVersionType.Controls.Add(this.grpExpiration);
            this.grpVersionType.Controls.Add(this.grpVersionTypeStartEnd);
            this.grpVersionType.Location = new System.Drawing.Point(6, 239);
            this.grpVersionType.Name = "grpVersionType";
            this.grpVersionType.Size = new System.Drawing.Size(592, 244);
            this.grpVersionType.TabIndex = 37;
            this.grpVersionType.TabStop = false;
            this.grpVersionType.Text = "Version Typ";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.lblProductVersionType);
            this.flowLayoutPanel7.Controls.Add(this.txtVersionType);
            this.flowLayoutPanel7.Controls.Add(this.lblProductVersion);
            this.flowLayoutPanel7.Controls.Add(this.txtProductVersion);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(6, 16);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(580, 26);
            this.flowLayoutPanel7.TabIndex = 39;
            // 
            // lblProductVersionType
            // 
            this.lblProductVersionType.Location = new System.Drawing.Point(3, 0);
            this.lblProductVersionType.Name = "lblProductVersionType";
            this.lblProductVersionType.Size = new System.Drawing.Size(136, 23);
            this.lblProductVersionType.TabIndex = 12;
            this.lblProductVersionType.Text = "Product Version Type :";
            this.lblProductVersionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVersionType
            // 
            this.txtVersionType.Location = new System.Drawing.Point(145, 3);
            this.txtVersionType.Name = "txtVersionType";
            this.txtVersionType.ReadOnly = true;
            this.txtVersionType.Size = new System.Drawing.Size(210, 20);
            this.txtVersionType.TabIndex = 13;
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Location = new System.Drawing.Point(361, 0);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(69, 23);
            this.lblProductVersion.TabIndex = 14;
            this.lblProductVersion.Text = "Version :";
            this.lblProductVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductVersion
            // 
            this.txtProductVersion.Location = new System.Drawing.Point(436, 3);
            this.txtProductVersion.Name = "txtProductVersion";
            this.txtProductVersion.ReadOnly = true;
            this.txtProductVersion.Size = new System.Drawing.Size(109, 20);
            this.txtProductVersion.TabIndex = 15;
            // 
            // grpExpiration
            // 
            this.grpExpiration.Controls.Add(this.flowLayoutPanel9);
            this.grpExpiration.Controls.Add(this.flowLayoutPanel8);
            this.grpExpiration.Location = new System.Drawing.Point(6, 151);
            this.grpExpiration.Name = "grpExpiration";
            this.grpExpiration.Size = new System.Drawing.Size(580, 86);
            this.grpExpiration.TabIndex = 36;
            this.grpExpiration.TabStop = false;
            this.grpExpiration.Text = "Expiration";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.chkContinueToWorkAfterExpiration);
            this.flowLayoutPanel9.Controls.Add(this.mtxContinueToWorkAfterExpiration);
            this.flowLayoutPanel9.Controls.Add(this.lblDayContinueToWorkAfterExpiration);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(6, 51);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(565, 26);
            this.flowLayoutPanel9.TabIndex = 40;
            // 
            // chkContinueToWorkAfterExpiration
            // 
            this.chkContinueToWorkAfterExpiration.AutoCheck = false;
            this.chkContinueToWorkAfterExpiration.Location = new System.Drawing.Point(3, 3);
            this.chkContinueToWorkAfterExpiration.Name = "chkContinueToWorkAfterExpiration";
            this.chkContinueToWorkAfterExpiration.Size = new System.Drawing.Size(209, 17);
            this.chkContinueToWorkAfterExpiration.TabIndex = 30;
            this.chkContinueToWorkAfterExpiration.Text = "Continue To Work After Expiration";
            this.chkContinueToWorkAfterExpiration.UseVisualStyleBackColor = true;
            // 
            // mtxContinueToWorkAfterExpiration
            // 
            this.mtxContinueToWorkAfterExpiration.Location = new System.Drawing.Point(218, 3);
            this.mtxContinueToWorkAfterExpiration.Mask = "000";
            this.mtxContinueToWorkAfterExpiration.Name = "mtxContinueToWorkAfterExpiration";
            this.mtxContinueToWorkAfterExpiration.ReadOnly = true;
            this.mtxContinueToWorkAfterExpiration.Size = new System.Drawing.Size(51, 20);
            this.mtxContinueToWorkAfterExpiration.TabIndex = 32;
            this.mtxContinueToWorkAfterExpiration.Text = "0";
            // 
            // lblDayContinueToWorkAfterExpiration
            // 
            this.lblDayContinueToWorkAfterExpiration.Location = new System.Drawing.Point(275, 0);
            this.lblDayContinueToWorkAfterExpiration.Name = "lblDayContinueToWorkAfterExpiration";
            this.lblDayContinueToWorkAfterExpiration.Size = new System.Drawing.Size(43, 20);
            this.lblDayContinueToWorkAfterExpiration.TabIndex = 34;
            this.lblDayContinueToWorkAfterExpiration.Text = "day";
            this.lblDayContinueToWorkAfterExpiration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.chkWarningBeforeExpiration);
            this.flowLayoutPanel8.Controls.Add(this.mtxWarningBeforeExpiration);
            this.flowLayoutPanel8.Controls.Add(this.lblDayWarningBeforeExpiration);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(565, 26);
            this.flowLayoutPanel8.TabIndex = 39;
            // 
            // chkWarningBeforeExpiration
            // 
            this.chkWarningBeforeExpiration.AutoCheck = false;
            this.chkWarningBeforeExpiration.Location = new System.Drawing.Point(3, 3);
            this.chkWarningBeforeExpiration.Name = "chkWarningBeforeExpiration";
            this.chkWarningBeforeExpiration.Size = new System.Drawing.Size(209, 17);
            this.chkWarningBeforeExpiration.TabIndex = 29;
            this.chkWarningBeforeExpiration.Text = "Warning Before Expiration";
            this.chkWarningBeforeExpiration.UseVisualStyleBackColor = true;
            // 
            // mtxWarningBeforeExpiration
            // 
            this.mtxWarningBeforeExpiration.Location = new System.Drawing.Point(218, 3);
            this.mtxWarningBeforeExpiration.Mask = "000";
            this.mtxWarningBeforeExpiration.Name = "mtxWarningBeforeExpiration";
            this.mtxWarningBeforeExpiration.ReadOnly = true;
            this.mtxWarningBeforeExpiration.Size = new System.Drawing.Size(51, 20);
            this.mtxWarningBeforeExpiration.TabIndex = 31;
            this.mtxWarningBeforeExpiration.Text = "0";
            // 
            // lblDayWarningBeforeExpiration
            // 
            this.lblDayWarningBeforeExpiration.Location = new System.Drawing.Point(275, 0);
            this.lblDayWarningBeforeExpiration.Name = "lblDayWarningBeforeExpiration";
            this.lblDayWarningBeforeExpiration.Size = new System.Drawing.Size(43, 20);
            this.lblDayWarningBeforeExpiration.TabIndex = 33;
            this.lblDayWarningBeforeExpiration.Text = "day";
            this.lblDayWarningBeforeExpiration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpVersionTypeStartEnd
            // 
            this.grpVersionTypeStartEnd.Controls.Add(this.flowLayoutPanel6);
            this.grpVersionTypeStartEnd.Controls.Add(this.flowLayoutPanel5);
            this.grpVersionTypeStartEnd.Controls.Add(this.flowLayoutPanel4);
            this.grpVersionTypeStartEnd.Location = new System.Drawing.Point(6, 42);
            this.grpVersionTypeStartEnd.Name = "grpVersionTypeStartEnd";
            this.grpVersionTypeStartEnd.Size = new System.Drawing.Size(580, 109);
            this.grpVersionTypeStartEnd.TabIndex = 35;
            this.grpVersionTypeStartEnd.TabStop = false;
            this.grpVersionTypeStartEnd.Text = "Start/End";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.optVersionTypeBetween);
            this.flowLayoutPanel6.Controls.Add(this.lblFrom);
            this.flowLayoutPanel6.Controls.Add(this.mtxVersionTypeFromDate);
            this.flowLayoutPanel6.Controls.Add(this.lblTo);
            this.flowLayoutPanel6.Controls.Add(this.mtxVersionTypeToDate);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(6, 77);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(568, 26);
            this.flowLayoutPanel6.TabIndex = 40;
            // 
            // optVersionTypeBetween
            // 
            this.optVersionTypeBetween.AutoCheck = false;
            this.optVersionTypeBetween.Location = new System.Drawing.Point(3, 3);
            this.optVersionTypeBetween.Name = "optVersionTypeBetween";
            this.optVersionTypeBetween.Size = new System.Drawing.Size(130, 17);
            this.optVersionTypeBetween.TabIndex = 30;
            this.optVersionTypeBetween.TabStop = true;
            this.optVersionTypeBetween.Text = "Between";
            this.optVersionTypeBetween.UseVisualStyleBackColor = true;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(139, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(43, 20);
            this.lblFrom.TabIndex = 25;
            this.lblFrom.Text = "From :";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mtxVersionTypeFromDate
            // 
            this.mtxVersionTypeFromDate.Location = new System.Drawing.Point(188, 3);
            this.mtxVersionTypeFromDate.Mask = "0000/00/00";
            this.mtxVersionTypeFromDate.Name = "mtxVersionTypeFromDate";
            this.mtxVersionTypeFromDate.ReadOnly = true;
            this.mtxVersionTypeFromDate.Size = new System.Drawing.Size(74, 20);
            this.mtxVersionTypeFromDate.TabIndex = 27;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(268, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(41, 20);
            this.lblTo.TabIndex = 26;
            this.lblTo.Text = "To :";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mtxVersionTypeToDate
            // 
            this.mtxVersionTypeToDate.Location = new System.Drawing.Point(315, 3);
            this.mtxVersionTypeToDate.Mask = "0000/00/00";
            this.mtxVersionTypeToDate.Name = "mtxVersionTypeToDate";
            this.mtxVersionTypeToDate.ReadOnly = true;
            this.mtxVersionTypeToDate.Size = new System.Drawing.Size(71, 20);
            this.mtxVersionTypeToDate.TabIndex = 28;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.optVersionTypeFromFirstUse);
            this.flowLayoutPanel5.Controls.Add(this.mtxVersionTypeFromFirstUse);
            this.flowLayoutPanel5.Controls.Add(this.lblDayStartEnd);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(6, 48);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(568, 26);
            this.flowLayoutPanel5.TabIndex = 39;
            // 
            // optVersionTypeFromFirstUse
            // 
            this.optVersionTypeFromFirstUse.AutoCheck = false;
            this.optVersionTypeFromFirstUse.Location = new System.Drawing.Point(3, 3);
            this.optVersionTypeFromFirstUse.Name = "optVersionTypeFromFirstUse";
            this.optVersionTypeFromFirstUse.Size = new System.Drawing.Size(179, 17);
            this.optVersionTypeFromFirstUse.TabIndex = 29;
            this.optVersionTypeFromFirstUse.TabStop = true;
            this.optVersionTypeFromFirstUse.Text = "From First Use";
            this.optVersionTypeFromFirstUse.UseVisualStyleBackColor = true;
            // 
            // mtxVersionTypeFromFirstUse
            // 
            this.mtxVersionTypeFromFirstUse.Location = new System.Drawing.Point(188, 3);
            this.mtxVersionTypeFromFirstUse.Mask = "000";
            this.mtxVersionTypeFromFirstUse.Name = "mtxVersionTypeFromFirstUse";
            this.mtxVersionTypeFromFirstUse.ReadOnly = true;
            this.mtxVersionTypeFromFirstUse.Size = new System.Drawing.Size(51, 20);
            this.mtxVersionTypeFromFirstUse.TabIndex = 35;
            this.mtxVersionTypeFromFirstUse.Text = "0";
            // 
            // lblDayStartEnd
            // 
            this.lblDayStartEnd.Location = new System.Drawing.Point(245, 0);
            this.lblDayStartEnd.Name = "lblDayStartEnd";
            this.lblDayStartEnd.Size = new System.Drawing.Size(43, 20);
            this.lblDayStartEnd.TabIndex = 36;
            this.lblDayStartEnd.Text = "day";
            this.lblDayStartEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.optVersionTypeDisable);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(568, 26);
            this.flowLayoutPanel4.TabIndex = 38;
            // 
            // optVersionTypeDisable
            // 
            this.optVersionTypeDisable.AutoCheck = false;
            this.optVersionTypeDisable.Location = new System.Drawing.Point(3, 3);
            this.optVersionTypeDisable.Name = "optVersionTypeDisable";
            this.optVersionTypeDisable.Size = new System.Drawing.Size(130, 17);
            this.optVersionTypeDisable.TabIndex = 37;
            this.optVersionTypeDisable.TabStop = true;
            this.optVersionTypeDisable.Text = "Disable";
            this.optVersionTypeDisable.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblProductDescription);
            this.flowLayoutPanel3.Controls.Add(this.txtProductDescription);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(6, 94);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(592, 26);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.Location = new System.Drawing.Point(3, 0);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(142, 23);
            this.lblProductDescription.TabIndex = 0;
            this.lblProductDescription.Text = "Product Description";
            this.lblProductDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.Location = new System.Drawing.Point(151, 3);
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.ReadOnly = true;
            this.txtProductDescription.Size = new System.Drawing.Size(435, 20);
            this.txtProductDescription.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblProductTitle);
            this.flowLayoutPanel2.Controls.Add(this.txtProductTitle);
            this.flowLayoutPanel2.Controls.Add(this.txtProductText);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 65);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(592, 26);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.Location = new System.Drawing.Point(3, 0);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(142, 23);
            this.lblProductTitle.TabIndex = 0;
            this.lblProductTitle.Text = "Product Title";
            this.lblProductTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductTitle
            // 
            this.txtProductTitle.Location = new System.Drawing.Point(151, 3);
            this.txtProductTitle.Name = "txtProductTitle";
            this.txtProductTitle.ReadOnly = true;
            this.txtProductTitle.Size = new System.Drawing.Size(210, 20);
            this.txtProductTitle.TabIndex = 1;
            // 
            // txtProductText
            // 
            this.txtProductText.Location = new System.Drawing.Point(367, 3);
            this.txtProductText.Name = "txtProductText";
            this.txtProductText.ReadOnly = true;
            this.txtProductText.Size = new System.Drawing.Size(219, 20);
            this.txtProductText.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.lblProductName);
            this.flowLayoutPanel1.Controls.Add(this.txtProductName);
            this.flowLayoutPanel1.Controls.Add(this.picProductIcon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(592, 43);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(3, 0);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(142, 23);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(151, 3);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(228, 20);
            this.txtProductName.TabIndex = 1;
            // 
            // picProductIcon
            // 
            this.picProductIcon.Location = new System.Drawing.Point(385, 3);
            this.picProductIcon.Name = "picProductIcon";
            this.picProductIcon.Size = new System.Drawing.Size(63, 37);
            this.picProductIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProductIcon.TabIndex = 2;
            this.picProductIcon.TabStop = false;
            // 
            // frmLicenseFile
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.ControlBox = false;
            this.Controls.Add(this.tscMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Property";
            this.Load += new System.EventHandler(this.frmLicenseFile_Load);
            this.tscMain.ContentPanel.ResumeLayout(false);
            this.tscMain.ResumeLayout(false);
            this.tscMain.PerformLayout();
            this.grpLicenseFile.ResumeLayout(false);
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.grpVersionType.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.grpExpiration.ResumeLayout(false);
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.grpVersionTypeStartEnd.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpLicenseFile;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblProductTitle;
        private System.Windows.Forms.TextBox txtProductTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblProductDescription;
        private System.Windows.Forms.TextBox txtProductDescription;
        private System.Windows.Forms.GroupBox grpVersionType;
        private System.Windows.Forms.GroupBox grpExpiration;
        private System.Windows.Forms.CheckBox chkWarningBeforeExpiration;
        private System.Windows.Forms.CheckBox chkContinueToWorkAfterExpiration;
        private System.Windows.Forms.Label lblDayContinueToWorkAfterExpiration;
        private System.Windows.Forms.MaskedTextBox mtxWarningBeforeExpiration;
        private System.Windows.Forms.Label lblDayWarningBeforeExpiration;
        private System.Windows.Forms.MaskedTextBox mtxContinueToWorkAfterExpiration;
        private System.Windows.Forms.GroupBox grpVersionTypeStartEnd;
        private System.Windows.Forms.RadioButton optVersionTypeDisable;
        private System.Windows.Forms.Label lblDayStartEnd;
        private System.Windows.Forms.MaskedTextBox mtxVersionTypeFromFirstUse;
        private System.Windows.Forms.RadioButton optVersionTypeBetween;
        private System.Windows.Forms.RadioButton optVersionTypeFromFirstUse;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.MaskedTextBox mtxVersionTypeFromDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.MaskedTextBox mtxVersionTypeToDate;
        private System.Windows.Forms.Label lblProductVersionType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.TextBox txtVersionType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.Label lblProductEdition;
        private System.Windows.Forms.TextBox txtProductEdition;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Label lblProductSerialNumber;
        private System.Windows.Forms.TextBox txtProductSerialNumber;
        private System.Windows.Forms.PictureBox picProductIcon;
        private System.Windows.Forms.TextBox txtProductText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.TextBox txtCopyright;
        private System.Windows.Forms.Label lblProductVersion;
        private System.Windows.Forms.TextBox txtProductVersion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.CheckBox chkUseHardwareLock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCheckDeviceCount;
        private System.Windows.Forms.MaskedTextBox mtxNumberOfDevice;


    }
}
