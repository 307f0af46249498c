using System;
using System.Reflection;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The assembly name is the fallback title, replaced only by a non-empty
            // AssemblyProduct value.
            string product = assembly.GetName().Name;
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length > 0 && !string.IsNullOrEmpty(((AssemblyProductAttribute)attributes[0]).Product))
            {
                product = ((AssemblyProductAttribute)attributes[0]).Product;
            }
            this.Text = "关于 " + product;
            lblProductName.Text = product;
            lblVersion.Text = "版本 " + assembly.GetName().Version.ToString();
            attributes = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length > 0)
            {
                lblCopyright.Text = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
    }
}
