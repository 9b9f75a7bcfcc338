// STAND-IN for the maker's licensing library "Activatar", which no registry serves. It holds no
// key and always refuses: every licence it loads is invalid. Only the members tray and
// frmUpload2 call are here.
namespace Activatar
{
    public class Get
    {
        public int App_id { get; set; }
        public string App_title { get; set; }

        public int ID() { return App_id; }
        public string Title() { return App_title; }

        /// <summary>No public key is shipped with this stand-in.</summary>
        public string RSAPublicKey() { return ""; }
    }

    public class ProductLicenseManager
    {
        private readonly string publicKey;

        public ProductLicenseManager(string publicKey) { this.publicKey = publicKey; }

        /// <summary>Always answers a refused licence.</summary>
        public ProductLicense LoadLicense(string productKey) { return new ProductLicense(productKey); }
    }

    public class ProductLicense
    {
        public ProductLicense(string productKey) { ProductKey = productKey; }

        public string ProductKey { get; private set; }

        public bool isValid { get { return false; } }
    }
}
