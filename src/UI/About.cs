using System.Windows.Forms;

namespace FlickrDownloadr.UI
{
    /// <summary>
    /// The program's name, version and purpose.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + GetType().Assembly.GetName().Version;
        }
    }
}
