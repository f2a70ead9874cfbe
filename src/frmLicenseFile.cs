/*
 * Shows a license record as a read-only dialog. The constructor builds the controls from the
 * designer code, mirrors the form for right-to-left UI cultures, and replaces captions with
 * localized text looked up by each control's Name. EvaluateLicenseFile clears every option, copies
 * the columns of one DataRow into the controls, and only then opens the form modally. Check boxes
 * and radio buttons have AutoCheck off and the text boxes are ReadOnly, so the user can only view
 * the values and close.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace GetStarted
{
	/// <summary>
	/// Summary description for frmLicenseFile.
	/// </summary>
	internal partial class frmLicenseFile : Form
	{
		public frmLicenseFile()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// This check comes after InitializeComponent, which creates the controls, so the whole
			// form is mirrored when the current UI culture reads right to left.
			if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
			{this.RightToLeft = RightToLeft.Yes;}

			this.UpdateLayoutResource();
		}

		/// <summary>
		/// Each caption is looked up with the control's Name as the key, so the key "lblFrom"
		/// supplies lblFrom.Text. GetObject returns null for a missing key, and the ToString call
		/// then throws.
		/// </summary>
		private void UpdateLayoutResource()
		{
			ResourceManager manMain = new ResourceManager("GetStarted.Properties.GetStarted", Assembly.GetExecutingAssembly());
			// Keys must match the control names in exact case.
			manMain.IgnoreCase = false;




			// The form title has its own try, so a missing key for the form's Name does not block
			// the control captions below.
			try
			{this.Text = manMain.GetObject(this.Name).ToString();}
			catch{}

			// One shared try covers all control captions, so the first missing key stops every
			// later assignment and those controls keep their designer text.
			try
			{
				this.grpLicenseFile.Text = manMain.GetObject(this.grpLicenseFile.Name).ToString();

				this.btnClose.Text = manMain.GetObject(this.btnClose.Name).ToString();

				this.lblDayContinueToWorkAfterExpiration.Text = manMain.GetObject(this.lblDayContinueToWorkAfterExpiration.Name).ToString();
				this.lblDayStartEnd.Text = manMain.GetObject(this.lblDayStartEnd.Name).ToString();
				this.lblDayWarningBeforeExpiration.Text = manMain.GetObject(this.lblDayWarningBeforeExpiration.Name).ToString();
				this.lblFrom.Text = manMain.GetObject(this.lblFrom.Name).ToString();
				this.lblProductDescription.Text = manMain.GetObject(this.lblProductDescription.Name).ToString();
				
				this.lblProductEdition.Text = manMain.GetObject(this.lblProductEdition.Name).ToString();
				this.lblProductName.Text = manMain.GetObject(this.lblProductName.Name).ToString();
				this.lblProductSerialNumber.Text = manMain.GetObject(this.lblProductSerialNumber.Name).ToString();
				this.lblProductTitle.Text = manMain.GetObject(this.lblProductTitle.Name).ToString();
				this.lblProductVersionType.Text = manMain.GetObject(this.lblProductVersionType.Name).ToString();
				this.lblTo.Text = manMain.GetObject(this.lblTo.Name).ToString();
				this.lblCompany.Text = manMain.GetObject(this.lblCompany.Name).ToString();
				this.lblCopyright.Text = manMain.GetObject(this.lblCopyright.Name).ToString();
				this.lblProductVersion.Text = manMain.GetObject(this.lblProductVersion.Name).ToString();
				
				this.chkUseHardwareLock.Text = manMain.GetObject(this.chkUseHardwareLock.Name).ToString();
				this.chkCheckDeviceCount.Text = manMain.GetObject(this.chkCheckDeviceCount.Name).ToString();
				this.grpExpiration.Text = manMain.GetObject(this.grpExpiration.Name).ToString();
				this.grpVersionType.Text = manMain.GetObject(this.grpVersionType.Name).ToString();
				this.grpVersionTypeStartEnd.Text = manMain.GetObject(this.grpVersionTypeStartEnd.Name).ToString();
				this.optVersionTypeBetween.Text = manMain.GetObject(this.optVersionTypeBetween.Name).ToString();
				this.optVersionTypeDisable.Text = manMain.GetObject(this.optVersionTypeDisable.Name).ToString();
				this.optVersionTypeFromFirstUse.Text = manMain.GetObject(this.optVersionTypeFromFirstUse.Name).ToString();
				this.chkContinueToWorkAfterExpiration.Text = manMain.GetObject(this.chkContinueToWorkAfterExpiration.Name).ToString();
				this.chkWarningBeforeExpiration.Text = manMain.GetObject(this.chkWarningBeforeExpiration.Name).ToString();

			}
			catch{}
		}

		/// <summary>
		/// Expects a row holding the product, version-type and expiration columns read below. The
		/// method returns only after the user closes the dialog.
		/// </summary>
		public void EvaluateLicenseFile(DataRow drData)
		{
			ResourceManager manMain = new ResourceManager("GetStarted.Properties.GetStarted", Assembly.GetExecutingAssembly());
			manMain.IgnoreCase = false;

			try
			{
				//Load language translated values
				this.txtProductDescription.Text = drData["Description"].ToString().Trim();
				// The edition text is a resource keyed by "ProductEdition" plus the enum member
				// name. The column must hold a boxed enProductEdition, otherwise the cast throws
				// and the outer catch skips every later field.
				this.txtProductEdition.Text = manMain.GetObject("ProductEdition" + ((LicenseManager.enProductEdition)drData["ProductEdition"]).ToString()).ToString();
				this.txtProductName.Text = drData["Product"].ToString().Trim();
				this.txtProductSerialNumber.Text = drData["ProductSerialNumber"].ToString().Trim();
				this.txtProductTitle.Text = drData["ProductTitle"].ToString().Trim();
				this.txtProductText.Text = drData["Text"].ToString().Trim();
				// Built the same way as the edition text, with the prefix "VersionType".
				this.txtVersionType.Text = manMain.GetObject("VersionType" + ((LicenseManager.enVersionType)drData["VersionType"]).ToString()).ToString();

				this.txtCompany.Text = drData["Company"].ToString().Trim();
				this.txtCopyright.Text = drData["Copyright"].ToString().Trim();
				this.txtProductVersion.Text = drData["Version"].ToString().Trim();

				// All options are reset before the row is read, so a second call on the same form
				// keeps nothing from the first when a branch below leaves a control unset.
				this.chkUseHardwareLock.Checked = false;
				this.chkCheckDeviceCount.Checked = false;
				this.chkCheckDeviceCount.Visible = false;
				this.mtxNumberOfDevice.Visible = false;
				// The column must hold an Icon; the PictureBox sizes itself to the resulting
				// bitmap.
				this.picProductIcon.Image = ((Icon)drData["ProductIcon"]).ToBitmap();
				this.optVersionTypeDisable.Checked = false;
				this.optVersionTypeFromFirstUse.Checked = false;
				this.optVersionTypeBetween.Checked = false;

				this.chkWarningBeforeExpiration.Checked = false;
				this.mtxWarningBeforeExpiration.Text = "0";

				this.chkContinueToWorkAfterExpiration.Checked = false;
				this.mtxContinueToWorkAfterExpiration.Text = "0";

				this.mtxVersionTypeFromFirstUse.Text = "0";
				this.mtxVersionTypeFromDate.Text = "";
				this.mtxVersionTypeToDate.Text = "";

				this.chkUseHardwareLock.Checked = (bool)drData["UseHardwareLock"];

				// The device-count reads have their own try, so a missing or non-bool column
				// leaves the device controls hidden (as set above) while the start/end options are
				// still filled.
				try
				{
					this.chkCheckDeviceCount.Checked = (bool)drData["CheckDeviceCount"];
					this.chkCheckDeviceCount.Visible = (bool)drData["CheckDeviceCount"];
					this.mtxNumberOfDevice.Visible = (bool)drData["CheckDeviceCount"];
					this.mtxNumberOfDevice.Text = drData["NumberOfDevice"].ToString().Trim();
				}
				catch{}
			

				// The flags are tested in this order and only the first true one is shown; if none
				// is true, no radio button is checked. Warning and continue values are read only
				// for the FromFirstUse and Between cases, so under Disable they stay unchecked at
				// "0".
				if ((bool)drData["StartEndDisable"]) 
				{this.optVersionTypeDisable.Checked = true;}

				else if((bool)drData["StartEndFromFirstUse"])
				{
					this.optVersionTypeFromFirstUse.Checked = true;
					this.mtxVersionTypeFromFirstUse.Text = drData["StartEndFromFirstUseDays"].ToString().Trim();
					if ((bool)drData["WarningBeforeExpiration"])
					{
						this.chkWarningBeforeExpiration.Checked = true;
						this.mtxWarningBeforeExpiration.Text = drData["WarningBeforeExpirationDays"].ToString().Trim();
					}

					if ((bool)drData["ContinueToWorkAfterExpiration"])
					{
						this.chkContinueToWorkAfterExpiration.Checked = true;
						this.mtxContinueToWorkAfterExpiration.Text = drData["ContinueToWorkAfterExpirationDays"].ToString().Trim();
					}
				}
				else if ((bool)drData["StartEndBetween"])
				{
					this.optVersionTypeBetween.Checked = true;
					// Both date boxes use the mask 0000/00/00, so the stored text shows correctly
					// only if its digits fit that layout.
					this.mtxVersionTypeFromDate.Text = drData["StartEndBetweenFromDate"].ToString().Trim();
					this.mtxVersionTypeToDate.Text = drData["StartEndBetweenToDate"].ToString().Trim();
					if ((bool)drData["WarningBeforeExpiration"])
					{
						this.chkWarningBeforeExpiration.Checked = true;
						this.mtxWarningBeforeExpiration.Text = drData["WarningBeforeExpirationDays"].ToString().Trim();
					}

					if ((bool)drData["ContinueToWorkAfterExpiration"])
					{
						this.chkContinueToWorkAfterExpiration.Checked = true;
						this.mtxContinueToWorkAfterExpiration.Text = drData["ContinueToWorkAfterExpirationDays"].ToString().Trim();
					}
				}

				
			}
			catch{}

			// The dialog opens even when filling stopped partway, because the catch above discards
			// every error.
			this.ShowDialog();
		}

		private void frmLicenseFile_Load(object sender, EventArgs e)
		{

		}

		private void btnApply_Click(object sender, EventArgs e)
		{
		
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing ends the ShowDialog call in EvaluateLicenseFile. btnClose is also the form's
			// accept and cancel button, so Enter and Escape close the dialog as well.
			this.Close();
		}


	}
}
