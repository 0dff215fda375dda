using System;
using System.Reflection;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = Attribute<AssemblyProductAttribute>(assembly).Product;

            this.Text = String.Format("Über {0}", product);
            this.labelProductName.Text = product;
            this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            this.labelCopyright.Text = Attribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            this.textBoxDescription.Text = Attribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        // Die Projektdatei setzt jedes dieser Attribute
        private static T Attribute<T>(Assembly assembly) where T : System.Attribute
        {
            // Takes the first attribute of type T, ignoring inherited ones; if there is none, the
            // index throws.
            return (T)assembly.GetCustomAttributes(typeof(T), false)[0];
        }
    }
}
