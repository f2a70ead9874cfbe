/*
 * Scans a program folder for files with the default program extension, checks each file's license
 * through LicenseManager, and fills a group box's list view, progress bar and message label as it
 * goes. The constructor finds these three controls by name, sets up the list columns and hooks the
 * list's context menu, so the group box must already hold all of them. Start clears the list and
 * raises TaskCompleted once with ClearLast set. It then raises TaskCompleted once per program
 * file, in sorted order. The Refresh menu item calls Start again, and each row's Tag keeps the
 * license row for the Property menu item.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace GetStarted
{
    /// <summary>
    /// Checks the license of every program file in CGlobal.AssemplyPath and lists them in the
    /// group box's list view.
    /// </summary>
    public class CLicenseManagement
    {
        #region Variable
        private ListView lsvLicenseManager;
        private ProgressBar prgLicenseManager;
        private Label lblLicenseManagerMessage;
        /// <summary>
        /// Holds the column headers, status texts and messages. Status texts are looked up by a key
        /// built from the enum value's name, so every enLicenseFileStatus value needs a matching
        /// "LicenseFileStatus" entry.
        /// </summary>
        private ResourceManager rs = new ResourceManager("GetStarted.Properties.GetStarted", Assembly.GetExecutingAssembly());
        #endregion

        #region Constructor
        public CLicenseManagement(GroupBox grpLicenseManager)
        {
            // The controls are found by name. If one is missing, its field is left null and the
            // first use of it throws.
            lsvLicenseManager = (ListView)grpLicenseManager.Controls["lsvLicenseManager"];
            prgLicenseManager = (ProgressBar)grpLicenseManager.Controls["prgLicenseManager"];
            lblLicenseManagerMessage = (Label)grpLicenseManager.Controls["lblLicenseManagerMessage"];

            lsvLicenseManager.View = View.Details;
            lsvLicenseManager.FullRowSelect = true;
            // The three columns are product, version and status, matching the three subitems that
            // Start gives each row.
            lsvLicenseManager.Columns.Add(rs.GetString("ColumnProduct"), 200);
            lsvLicenseManager.Columns.Add(rs.GetString("ColumnVersion"), 100);
            lsvLicenseManager.Columns.Add(rs.GetString("ColumnStatus"), 220);

            // The list's context menu belongs to the list that is run here.
            lsvLicenseManager.ContextMenuStrip.Items["cmnLicenseFileRefresh"].Click += new EventHandler(cmnLicenseFileRefresh_Click);
            lsvLicenseManager.ContextMenuStrip.Items["cmnLicenseFileProperty"].Click += new EventHandler(cmnLicenseFileProperty_Click);
        }
        #endregion

        #region Public Event
        /// <summary>
        /// TaskCompleted is raised synchronously on the caller's thread: once for the cleared list,
        /// then once for each checked file.
        /// </summary>
        public delegate void DLicenseManagementEventDelegate(object sender, CLicenseManagementEventArgs e);
        public event DLicenseManagementEventDelegate TaskCompleted;
        #endregion

        #region Public Method
        /// <summary>
        /// Runs on the caller's thread and returns after the last TaskCompleted.
        /// </summary>
        public void Start()
        {
            // The search pattern is the default extension. The sort puts rows and events in
            // file-name string order, whatever order the file system returns.
            string[] sFiles = Directory.GetFiles(CGlobal.AssemplyPath, CGlobal.AssemplyDefaultExtension);
            Array.Sort(sFiles);

            lsvLicenseManager.Items.Clear();
            // Each file advances Value by one, so it reaches Maximum exactly when the loop ends.
            // With no files, both stay zero.
            prgLicenseManager.Maximum = sFiles.Length;
            prgLicenseManager.Value = 0;
            // Listeners hear about the cleared list before any product event, so they can drop
            // what they showed from a previous scan.
            OnTaskCompleted(new CLicenseManagementEventArgs() { ClearLast = true });

            // One manager is reused for all files. EvaluateLicenseFile resets License and DaysLeft
            // on every call, so the values read afterwards belong to the current file only.
            LicenseManager oLicenseManager = new LicenseManager();
            foreach (string sFile in sFiles)
            {
                lblLicenseManagerMessage.Text = string.Format(rs.GetString("LicenseManagerChecking"), Path.GetFileName(sFile));
                // The loop runs on the UI thread without pumping messages, so the label is
                // repainted now or it would stay blank until Start returns.
                lblLicenseManagerMessage.Refresh();

                // The license file sits beside the program, with the same name and the license
                // extension. Path.GetExtension keeps only the extension part, so a pattern such as
                // "*.lic" turns Alpha.exe into Alpha.lic.
                string sLicenseFile = Path.ChangeExtension(sFile, Path.GetExtension(CGlobal.LicenseFileDefaultExtension));
                CLicenseManagementEventArgs oArgs = new CLicenseManagementEventArgs();
                oArgs.Product = Path.GetFileNameWithoutExtension(sFile);
                // The icon comes from the program file itself. It is also stored in the license
                // row, and Fill leaves it alone.
                oArgs.ProductIcon = Icon.ExtractAssociatedIcon(sFile);
                oArgs.LicenseFileStatus = oLicenseManager.EvaluateLicenseFile(sLicenseFile, oArgs.ProductIcon);
                // License is null when the file is missing or can't be read. Such rows keep the
                // file name as product, and the version stays unset.
                if (oLicenseManager.License != null)
                    oArgs.Fill(oLicenseManager.License);

                // For example, status Expire looks up "LicenseFileStatusExpire".
                string sStatus = rs.GetString("LicenseFileStatus" + oArgs.LicenseFileStatus.ToString());
                // DaysLeft is -1 except in the warning days or the grace days. Then the count is
                // added through the days-left format, which the tests expect as "Ok, 5 days left".
                if (oLicenseManager.DaysLeft >= 0)
                    sStatus = string.Format(rs.GetString("LicenseFileDaysLeft"), sStatus, oLicenseManager.DaysLeft);
                ListViewItem oItem = new ListViewItem(new string[] { oArgs.Product, oArgs.Version, sStatus });
                // A null Tag marks a row with no readable license, and the Property item skips
                // such rows.
                oItem.Tag = oLicenseManager.License;
                lsvLicenseManager.Items.Add(oItem);
                prgLicenseManager.Value++;

                // The event is raised after the row is added and the progress bar moved, so
                // handlers see the list already holding this product.
                OnTaskCompleted(oArgs);
            }
            lblLicenseManagerMessage.Text = string.Format(rs.GetString("LicenseManagerDone"), sFiles.Length);
        }
        #endregion

        #region Private Event Handler
        /// <summary>
        /// Nothing is raised when TaskCompleted has no subscribers.
        /// </summary>
        private void OnTaskCompleted(CLicenseManagementEventArgs e)
        {
            if (TaskCompleted != null)
                TaskCompleted(this, e);
        }

        private void cmnLicenseFileRefresh_Click(object sender, EventArgs e)
        {
            // Rescans from scratch: Start clears the list and raises the clear event again before
            // the new rows.
            Start();
        }

        private void cmnLicenseFileProperty_Click(object sender, EventArgs e)
        {
            // Only a row with a readable license file has something to show.
            if (lsvLicenseManager.SelectedItems.Count > 0 && lsvLicenseManager.SelectedItems[0].Tag != null)
            {
                // The using block disposes the form as soon as EvaluateLicenseFile returns.
                using (frmLicenseFile oForm = new frmLicenseFile())
                    oForm.EvaluateLicenseFile((DataRow)lsvLicenseManager.SelectedItems[0].Tag);
            }
        }
        #endregion

        #region Public Structure
        /// <summary>
        /// The result of one step: the list was cleared, or one program file was checked.
        /// </summary>
        public class CLicenseManagementEventArgs : frmLicense.CLicenseProperties
        {
            /// <summary>
            /// ClearLast is true only on the event raised after clearing; the product fields then
            /// keep their defaults.
            /// </summary>
            public bool ClearLast;
            public LicenseManager.enLicenseFileStatus LicenseFileStatus;

            /// <summary>
            /// Copies the license's fields; the icon stays the program file's own.
            /// </summary>
            internal void Fill(DataRow drLicense)
            {
                ProductID = drLicense["ProductID"].ToString();
                Title = drLicense["ProductTitle"].ToString();
                Description = drLicense["Description"].ToString();
                Configuration = drLicense["Configuration"].ToString();
                Company = drLicense["Company"].ToString();
                Product = drLicense["Product"].ToString();
                Copyright = drLicense["Copyright"].ToString();
                Trademark = drLicense["Trademark"].ToString();
                Culture = drLicense["Culture"].ToString();
                Version = drLicense["Version"].ToString();
                FileVersion = drLicense["FileVersion"].ToString();
                ProductSerialNumber = drLicense["ProductSerialNumber"].ToString();
                Text = drLicense["Text"].ToString();
                ToolTip = drLicense["ToolTip"].ToString();
                Profile = drLicense["Profile"].ToString();
                HardwareLockKey = drLicense["HardwareLockKey"].ToString();
                // Edition and version type are stored as ints and cast to the enums by their
                // order. For example, 1 gives ShareWare and Demo, and 2 gives Standard and Full.
                AppProductEdition = (LicenseManager.enProductEdition)drLicense["ProductEdition"];
                AppVersionType = (LicenseManager.enVersionType)drLicense["VersionType"];
                NumberOfDevice = (int)drLicense["NumberOfDevice"];
                UseHardwareLock = (bool)drLicense["UseHardwareLock"];
                CheckDeviceCount = (bool)drLicense["CheckDeviceCount"];
                // The image is the only column ReadLicenseFile may leave null, so it alone is
                // checked. The same bytes are kept both as an Image and as an array.
                if (!drLicense.IsNull("ProductImageArray"))
                {
                    byte[] byImage = (byte[])drLicense["ProductImageArray"];
                    // Image.FromStream needs its stream to stay open for the image's lifetime, and
                    // the stream here is left open.
                    ProductImage = Image.FromStream(new MemoryStream(byImage));
                    ProductImageArray = byImage;
                }
            }
        }
        #endregion
    }
}
