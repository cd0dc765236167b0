/*
 * Sets the About dialog's caption and labels from the executing assembly: its title, or its name
 * when it has no title attribute, and its version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace RTSPult
{
    public partial class AboutBoxMain : Form
    {
        public AboutBoxMain()
        {
            // Must run first, because it creates the labels that are assigned below.
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            var title = (AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute));
            string programTitle = title != null ? title.Title : assembly.GetName().Name;

            Text = "О программе " + programTitle;
            labelProductName.Text = programTitle;
            labelVersion.Text = "Версия " + assembly.GetName().Version;
        }
    }
}
