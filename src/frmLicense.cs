/*
 * Shows a fixed-size license dialog that runs a license check through CLicenseManagement and hands
 * each result to whoever opened the form. The constructor localizes the visible texts, sets the
 * CGlobal search path and file pattern, then creates the manager and subscribes to its
 * TaskCompleted event. The manager is started either on the form's first activation or through
 * EvaluateLicense. Each completed result either raises ClearProductList, or is filtered by
 * edition, version type and file status, copied into a CLicenseProperties, and raised through
 * RegisterNewProduct. A static flag lets other code ask whether a frmLicense is currently open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Drawing.Imaging;

namespace GetStarted
{
    public partial class frmLicense : Form
    {
        #region Variable
        /// <summary>
        /// Set once the first Activated event has started the manager, so that later activations
        /// (for example, switching back to the dialog) do not start it again. EvaluateLicense does
        /// not read or set this flag.
        /// </summary>
        private bool bTaskStarted;

        /// <summary>
        /// This is static and shared by every frmLicense instance. Load sets it and FormClosed clears
        /// it.
        /// </summary>
        static private bool bIsShowing;

        /// <summary>
        /// Built with grpLicenseManagerTopic passed in. Its TaskCompleted event is the only route
        /// by which license results reach this form.
        /// </summary>
        private CLicenseManagement _CLicenseManagement;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because the later steps read or overwrite control
        /// properties that it creates.
        /// </summary>
        public frmLicense()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Mirrors the whole form when the UI culture of the current thread is right-to-left.
            // The designer has already enabled RightToLeftLayout on the list view and progress
            // bar.
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                this.RightToLeft = RightToLeft.Yes;

            // Runs after InitializeComponent so that localized strings replace the designer's
            // default texts, not the other way round.
            UpdateLayoutResource();

            // These static values are set before the manager is constructed, so they are already
            // in place when it is created and when it is later started.
            CGlobal.AssemplyPath = Application.StartupPath;
            CGlobal.AssemplyDefaultExtension = "*.exe";

            // The handler is attached here, before any Start call, so no completion can be raised
            // without it.
            _CLicenseManagement = new CLicenseManagement(grpLicenseManagerTopic);
            _CLicenseManagement.TaskCompleted += new
                CLicenseManagement.DLicenseManagementEventDelegate(cLicenseManagement_TaskCompleted);

            // Starts false, so the first Activated event will launch the license task.
            bTaskStarted = false;
        }

        /// <summary>
        /// Update the layout control's resource of the file language base on current CurrentUICulture.
        /// </summary>
        private void UpdateLayoutResource()
        {
            // Looks up strings in the embedded resource "GetStarted.Properties.GetStarted", using
            // each control's Name as the key.
            ResourceManager rs = new ResourceManager("GetStarted.Properties.GetStarted", Assembly.GetExecutingAssembly());

            // Keys must match control names exactly, including case; a key like "btnclose" would
            // not be found.
            rs.IgnoreCase = false;

            // for the form
            try { this.Text = rs.GetObject(this.Name).ToString(); }
            catch { }
            // for grpLicenseManagerTopic
            try
            {
                // Shares one try block with the next line, so a missing group-box entry also
                // leaves btnClose with its designer text. A missing key makes GetObject return
                // null, ToString then throws, and the empty catch keeps the existing text.
                grpLicenseManagerTopic.Text = rs.GetObject(grpLicenseManagerTopic.Name).ToString();
                btnClose.Text = rs.GetObject(btnClose.Name).ToString();
            }
            catch { }
        }
        #endregion

        #region Public Event
        /// <summary>
        /// Raised with a CLicenseProperties as the EventArgs, so subscribers cast the args to read
        /// the license header.
        /// </summary>
        public event EventHandler RegisterNewProduct;
        /// <summary>
        /// Raised with an empty EventArgs when the manager reports ClearLast.
        /// </summary>
        public event EventHandler ClearProductList;

        /// <summary>
        /// Static, so it reports on any frmLicense instance, not a particular one; it is true
        /// between Load and FormClosed.
        /// </summary>
        public static bool IsShowing
        {
            get { return bIsShowing; }
        }
        #endregion

        #region Private Event Handler
        /// <summary>
        /// Event of getting the result from LicenseManager.
        /// </summary>
        /// <remarks>
        /// The result will pack into CLicenseProperty again and send to caller so that 
        /// the caller can access the license properties.
        /// </remarks>
        void cLicenseManagement_TaskCompleted(object sender, CLicenseManagement.CLicenseManagementEventArgs e)
        {
            // A ClearLast result carries no product data, so only the clear event is raised and
            // the fields of e are ignored.
            if (e.ClearLast == true)
            {
                ClearProductList(sender, new EventArgs());
            }
            else
            {
                // Lets through every edition except ShareWare, and ShareWare only when the version
                // type is Demo. For example, ShareWare with Demo passes, while ShareWare with any
                // other version type is dropped.
                if (e.AppProductEdition != LicenseManager.enProductEdition.ShareWare ||
                e.AppVersionType == LicenseManager.enVersionType.Demo)
                {
                    // Only Ok, Expire and InValid statuses are forwarded; any other status
                    // produces no event at all.
                    if (e.LicenseFileStatus == LicenseManager.enLicenseFileStatus.Ok ||
                        e.LicenseFileStatus == LicenseManager.enLicenseFileStatus.Expire ||
                        e.LicenseFileStatus == LicenseManager.enLicenseFileStatus.InValid)
                    {
                        // A new instance per result, so each RegisterNewProduct call gets its own
                        // object.
                        CLicenseProperties oParameter = new CLicenseProperties();

                        // Filling the result to pass to caller by using CLicenseProperty.
                        oParameter.AppProductEdition = e.AppProductEdition;
                        oParameter.AppVersionType = e.AppVersionType;
                        oParameter.Company = e.Company;
                        oParameter.Configuration = e.Configuration;
                        oParameter.Copyright = e.Copyright;
                        oParameter.Culture = e.Culture;
                        oParameter.Description = e.Description;
                        oParameter.FileVersion = e.FileVersion;
                        oParameter.Product = e.Product;
                        // Setting ProductIcon serializes it into the icon byte array, and the next
                        // line then replaces that array with e.ProductIconArray. In the end the
                        // array is whatever the event carried, even when it does not match the
                        // icon. The same happens with ProductImage and ProductImageArray.
                        oParameter.ProductIcon = e.ProductIcon;
                        oParameter.ProductIconArray = e.ProductIconArray;
                        oParameter.ProductID = e.ProductID;
                        oParameter.ProductImage = e.ProductImage;
                        oParameter.ProductImageArray = e.ProductImageArray;
                        oParameter.ProductSerialNumber = e.ProductSerialNumber;
                        oParameter.Text = e.Text;
                        oParameter.Title = e.Title;
                        oParameter.ToolTip = e.ToolTip;
                        oParameter.Trademark = e.Trademark;
                        oParameter.Version = e.Version;
                        oParameter.NumberOfDevice = e.NumberOfDevice;
                        oParameter.CheckDeviceCount = e.CheckDeviceCount;
                        oParameter.UseHardwareLock = e.UseHardwareLock;
                        oParameter.HardwareLockKey = e.HardwareLockKey;
                        oParameter.Profile = e.Profile;

                        // Passes the manager, not this form, as sender.
                        RegisterNewProduct(sender, oParameter);
                    }
                }
            }
        }

        private void frmLicense_Load(object sender, EventArgs e)
        {
            // Because the flag is static, opening a second instance and closing it sets IsShowing
            // to false even while the first instance stays open.
            bIsShowing = true;
        }

        private void frmLicense_FormClosed(object sender, FormClosedEventArgs e)
        {
            bIsShowing = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the IsShowing flag.
            Close();
        }

        private void frmLicense_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form gains focus; this check limits the start to the
            // first activation.
            if (!bTaskStarted)
            {
                bTaskStarted = true;
                _CLicenseManagement.Start();
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Normally will be called when first initiate the main form.
        /// </summary>
        public void EvaluateLicense()
        {
            // Calls Start directly, without checking or setting bTaskStarted. If the form is later
            // activated, the Activated handler starts the manager a second time.
            _CLicenseManagement.Start();
        }
        #endregion

        #region Public Structure
        /// <summary>
        /// When CLicenseManagement class complete, 
        /// it will fire the TaskCompleted event and pass the result in this structure.
        /// </summary>
        /// <remarks>
        /// When task are completed, it will fire the TaskCompleted event with
        /// CLicenseProperty so that caller can access the header of the license file.
        /// </remarks>
        public class CLicenseProperties : EventArgs
        {
            #region Private Declaration
            // Get Status of the License.
            private string sProfile;

            /// <summary>
            /// Defaults to 1 in the constructor.
            /// </summary>
            private int nNumberOfDevice;
            private bool bCheckDeviceCount;
            private string sHardwareLockKey;
            /// <summary>
            /// Defaults to true in the constructor, unlike the other flag.
            /// </summary>
            private bool bUseHardwareLock;

            // Raw of the Licase File information.
            private string sTitle;          //1
            private string sDescription;    //2
            private string sConfiguration;  //3
            private string sCompany;        //4
            private string sProduct;        //5
            private string sCopyright;      //6
            private string sTrademark;      //7
            private string sCulture;        //8
            private string sVersion;        //9
            private string sFileVersion;    //10

            // License File Information.
            private LicenseManager.enProductEdition enAppProductEdition;
            private LicenseManager.enVersionType enAppVersionType;
            private string sProductID;
            private string sProductSerialNumber;
            /// <summary>
            /// Holds the Icon object; byIcon holds its serialized bytes, which the ProductIcon
            /// setter keeps in step with it.
            /// </summary>
            private Icon icProductIcon;
            private byte[] byIcon;
            private Image imgProductImage;
            private byte[] byImage;
            private string sText;
            private string sToolTip; 
            #endregion

            #region Public Property
            public string Profile
            {
                get { return sProfile; }
                set { sProfile = value; }
            }

            public int NumberOfDevice
            {
                get { return nNumberOfDevice; }
                set { nNumberOfDevice = value; }
            }
            public bool CheckDeviceCount
            {
                get { return bCheckDeviceCount; }
                set { bCheckDeviceCount = value; }
            }

            public string HardwareLockKey
            {
                get { return sHardwareLockKey; }
                set { sHardwareLockKey = value; }
            }
            public bool UseHardwareLock
            {
                get { return bUseHardwareLock; }
                set { bUseHardwareLock = value; }
            }

            /// <summary>
            /// Title of the assembly.
            /// </summary>
            public string Title
            {
                get { return sTitle; }
                set { sTitle = value; }
            }

            /// <summary>
            /// Description of the file.
            /// </summary>
            public string Description
            {
                get { return sDescription; }
                set { sDescription = value; }
            }

            /// <summary>
            /// Configuration of the file, can be 'Debug' or 'Release'
            /// </summary>
            public string Configuration
            {
                get { return sConfiguration; }
                set { sConfiguration = value; }
            }

            /// <summary>
            /// The company that produce this application.
            /// </summary>
            public string Company
            {
                get { return sCompany; }
                set { sCompany = value; }
            }

            /// <summary>
            /// The product name.
            /// </summary>
            public string Product
            {
                get { return sProduct; }
                set { sProduct = value; }
            }

            /// <summary>
            /// Copyright detail of the application.
            /// </summary>
            public string Copyright
            {
                get { return sCopyright; }
                set { sCopyright = value; }
            }

            /// <summary>
            /// Trade mark of your company.
            /// </summary>
            public string Trademark
            {
                get { return sTrademark; }
                set { sTrademark = value; }
            }

            /// <summary>
            /// Culture information.
            /// </summary>
            public string Culture
            {
                get { return sCulture; }
                set { sCulture = value; }
            }

            /// <summary>
            /// Application version.
            /// </summary>
            public string Version
            {
                get { return sVersion; }
                set { sVersion = value; }
            }

            /// <summary>
            /// File version of the application.
            /// </summary>
            public string FileVersion
            {
                get { return sFileVersion; }
                set { sFileVersion = value; }
            }

            /// <summary>
            /// Get/Set ProductEdition.
            /// </summary>
            public LicenseManager.enProductEdition AppProductEdition
            {
                get { return enAppProductEdition; }
                set { enAppProductEdition = value; }
            }

            /// <summary>
            /// Get/Set VersionType.
            /// </summary>
            public LicenseManager.enVersionType AppVersionType
            {
                get { return enAppVersionType; }
                set { enAppVersionType = value; }
            }

            /// <summary>
            /// Get/Set ProductID of your application.
            /// </summary>
            public string ProductID
            {
                get { return sProductID; }
                set { sProductID = value; }
            }

            /// <summary>
            /// Get/Set ProductSerialNumber of new product just registered.
            /// </summary>
            public string ProductSerialNumber
            {
                get { return sProductSerialNumber; }
                set { sProductSerialNumber = value; }
            }

            /// <summary>
            /// Get/Set product icon of your company.
            /// </summary>
            public Icon ProductIcon
            {
                get { return icProductIcon; }
                set
                {
                    // The icon is stored first, so it is kept even if the serialization below
                    // fails.
                    icProductIcon = value;
                    if (value != null)
                        try
                        {
                            // Icon.Save writes the icon to the stream, and ToArray copies the
                            // whole stream into byIcon.
                            System.IO.MemoryStream oStream = new System.IO.MemoryStream();
                            value.Save(oStream);
                            byIcon = oStream.ToArray();
                            oStream.Close();
                        }
                        catch { byIcon = null; }
                    else
                        byIcon = null;
                }
            }
            /// <summary>
            /// Setting this leaves icProductIcon unchanged, so the two can hold different content.
            /// </summary>
            public byte[] ProductIconArray
            {
                get { return byIcon; }
                set { byIcon = value; }
            }

            /// <summary>
            /// Get/Set product image of your company.
            /// </summary>
            public Image ProductImage
            {
                get { return imgProductImage; }
                set
                {
                    imgProductImage = value;
                    if (value != null)
                        try
                        {
                            System.IO.MemoryStream oStream = new System.IO.MemoryStream();
                            // Saves using the image's own format, so an image loaded from a PNG
                            // file yields PNG bytes. If no encoder exists for that format, Save
                            // throws and the catch sets byImage to null.
                            value.Save(oStream, value.RawFormat);
                            byImage = oStream.ToArray();
                            oStream.Close();
                        }
                        catch { byImage = null; }
                    else
                        byImage = null;
                }
            }
            /// <summary>
            /// Like ProductIconArray, setting this does not touch the Image object.
            /// </summary>
            public byte[] ProductImageArray
            {
                get { return byImage; }
                set { byImage = value; }
            }

            /// <summary>
            /// Get/Set Text Description of your product.
            /// </summary>
            public string Text
            {
                get { return sText; }
                set { sText = value; }
            }

            /// <summary>
            /// Get/Set Tool Tip.
            /// </summary>
            public string ToolTip
            {
                get { return sToolTip; }
                set { sToolTip = value; }
            }

            #endregion

            #region Initialize
            /// <summary>
            /// All strings start as empty rather than null, and both enums start as NotSpecified.
            /// The icon, the image and their byte arrays start as null.
            /// </summary>
            public CLicenseProperties()
            {
                sProfile = "";

                nNumberOfDevice = 1;
                bCheckDeviceCount = false;

                sHardwareLockKey = "";
                // True by default, so a caller that builds an instance without copying values from
                // the manager gets a hardware lock enabled.
                bUseHardwareLock = true;

                sTitle = "";
                sDescription = "";
                sConfiguration = "";
                sCompany = "";
                sProduct = "";
                sCopyright = "";
                sTrademark = "";
                sCulture = "";
                sVersion = "";
                sFileVersion = "";

                enAppProductEdition = LicenseManager.enProductEdition.NotSpecified;
                enAppVersionType = LicenseManager.enVersionType.NotSpecified;
                sProductID = "";
                sProductSerialNumber = "";
                icProductIcon = null;
                imgProductImage = null;
                byIcon = null;
                byImage = null;
                sText = "";
                sToolTip = "";
            } 
            #endregion
        } 
        #endregion

    }
}
