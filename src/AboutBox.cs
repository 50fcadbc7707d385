/*
 * Shows the program's product name, version and description in a fixed dialog that the OK button
 * or Escape closes. All of the text is read from the running assembly's metadata when the dialog
 * is built.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IFConverter {
    public partial class AboutBox : Form {
        public AboutBox() {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            productNameLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            versionLabel.Text = "Version " + assembly.GetName().Version.ToString();
            descriptionLabel.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            this.Text = "About " + productNameLabel.Text;
        }
    }
}
