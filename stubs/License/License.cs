// STAND-IN for the licence library that the client and the device service check their licence
// with, which cannot be had here. It always refuses: every licence it hands out is invalid (not
// registered, a client licence, no company), and no file makes it valid. There is no key.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace System.ComponentModel
{
    /// <summary>
    /// The licence types the program tells apart.
    /// </summary>
    public enum LicenseType
    {
        Demo,
        Trial,
        TrialNotActivated,
        Full,
        FullTrial,
        FullTrialNotActivated,
        Standart,
        Professional,
        Enterprise,
        Server,
        Unlimited
    }
}

namespace LicenseProvider
{
    /// <summary>
    /// Named on a class with [LicenseProvider(typeof(EMLicenseProvider))]; LicenseManager.Validate
    /// then gives that class its (refused) licence.
    /// </summary>
    public class EMLicenseProvider : System.ComponentModel.LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return new EMLicense(type);
        }

        /// <summary>
        /// Checks the licence against the licence file: always false.
        /// </summary>
        public static bool CheckLicense(string licenseFile, EMLicense license)
        {
            return false;
        }

        /// <summary>
        /// Validates the licence file for a server: always false.
        /// </summary>
        public static bool ValidateLicense(string licenseFile, EMLicense license)
        {
            return false;
        }
    }

    public class EMLicense : License
    {
        private readonly ProductInfo mProductInfo;
        private readonly ProductRegisteredInfo mProductRegisteredInfo = new ProductRegisteredInfo();

        public EMLicense(Type type)
        {
            mProductInfo = new ProductInfo(Assembly.GetEntryAssembly() ?? type.Assembly);
        }

        /// <summary>
        /// Raised when another licence is entered; this stand-in takes none.
        /// </summary>
        public event EventHandler ChangedLicense;

        public bool IsValid
        {
            get { return false; }
        }

        public override string LicenseKey
        {
            get { return ""; }
        }

        public ProductInfo ProductInfo
        {
            get { return mProductInfo; }
        }

        public ProductRegisteredInfo ProductRegisteredInfo
        {
            get { return mProductRegisteredInfo; }
        }

        public override void Dispose()
        {
        }
    }

    /// <summary>
    /// The licensed program, as its assembly describes it.
    /// </summary>
    public class ProductInfo
    {
        private readonly string mProductName;
        private readonly string mCopyright = "";
        private readonly string mFileVersion;

        public ProductInfo(Assembly assembly)
        {
            AssemblyName name = assembly.GetName();
            mProductName = name.Name;
            mFileVersion = name.Version.ToString(2);
            object[] product = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (product.Length > 0)
                mProductName = ((AssemblyProductAttribute)product[0]).Product;
            object[] copyright = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (copyright.Length > 0)
                mCopyright = ((AssemblyCopyrightAttribute)copyright[0]).Copyright;
        }

        public string ProductName
        {
            get { return mProductName; }
        }

        public string Copyright
        {
            get { return mCopyright; }
        }

        public string FileVersion
        {
            get { return mFileVersion; }
        }
    }

    /// <summary>
    /// Whom the licence is registered to: nobody.
    /// </summary>
    public class ProductRegisteredInfo
    {
        public string CompanyName
        {
            get { return ""; }
        }

        public LicenseType LicenseType
        {
            get { return LicenseType.Demo; }
        }

        public bool IsServer
        {
            get { return false; }
        }

        public DateTime ExpireDate
        {
            get { return DateTime.MinValue; }
        }
    }

    /// <summary>
    /// The About box: the program, its version, and the state of its licence.
    /// </summary>
    public class frmAbout : Form
    {
        public frmAbout(EMLicense license, string licenseFile)
        {
            Text = license.ProductInfo.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 150);

            Label info = new Label();
            info.Location = new Point(12, 12);
            info.Size = new Size(396, 90);
            info.Text = license.ProductInfo.ProductName + " v" + license.ProductInfo.FileVersion + "\n" + license.ProductInfo.Copyright
                + "\n\nLisans geçersiz: " + licenseFile;

            Button ok = new Button();
            ok.Text = "Tamam";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(333, 115);
            AcceptButton = ok;

            Controls.Add(info);
            Controls.Add(ok);
        }
    }
}
