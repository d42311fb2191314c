using System;
using System.Reflection;
using System.Windows.Forms;

namespace SelroLio
{
    /// <summary>
    /// Product name, version, copyright, company and description, read from the assembly's
    /// attributes.
    /// </summary>
    public partial class RenbeVex_AboutBox : Form
    {
        public RenbeVex_AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = "About " + AssemblyAttribute<AssemblyTitleAttribute>(a => a.Title);
            this.labelProductName.Text = AssemblyAttribute<AssemblyProductAttribute>(a => a.Product);
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
            this.labelCopyright.Text = AssemblyAttribute<AssemblyCopyrightAttribute>(a => a.Copyright);
            this.labelCompanyName.Text = AssemblyAttribute<AssemblyCompanyAttribute>(a => a.Company);
            this.textBoxDescription.Text = AssemblyAttribute<AssemblyDescriptionAttribute>(a => a.Description);
        }

        static string AssemblyAttribute<T>(Func<T, string> value) where T : Attribute
        {
            T attribute = (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
            return attribute == null ? "" : value(attribute);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
