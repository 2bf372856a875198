/*
 * Holds a product name and a product path as a plain settable pair with no checks on either value.
 * ToString returns only the name, so displaying an instance shows its name while the path stays
 * available through ProductPath.
 */
namespace Ixretec.ConfigFromFile
{
    /// <summary>
    /// USBproductString class
    /// </summary>
    public class USBproductString
    {
        private string productname;
        private string productpath;

        public string ProductName
        {
            get
            {
                return productname;
            }
            set
            {
                productname = value;
            }
        }

        public string ProductPath
        {
            get
            {
                return productpath;
            }
            set
            {
                productpath = value;
            }
        }

        public override string ToString()
        {
            return ProductName;
        }
    }
}
