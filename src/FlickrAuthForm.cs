/*
 * Authorize asks Flickr for a frob, keeps it in _frob and opens Flickr's sign-in address for read
 * access. Complete turns that frob into a token, saves it in the user settings and sets
 * DialogResult to OK. Complete depends on Authorize having run first.
 */
using System;
using System.Windows.Forms;
using FlickrDownloadr;
using FlickrNet;

namespace Flickr2Mesh
{
    /// <summary>
    /// Login in two steps: Flickr's page grants a frob, which is then exchanged for the token that
    /// the settings keep.
    /// </summary>
    public partial class FlickrAuthForm : Form
    {
        /// <summary>
        /// Null until Authorize runs, and Complete stops with a message while it is null; each
        /// Authorize click replaces it.
        /// </summary>
        private string _frob;

        public FlickrAuthForm()
        {
            InitializeComponent();
        }

        private void buttonAuthorize_Click(object sender, EventArgs e)
        {
            Flickr flickr = FlickrFactory.GetInstance();
            _frob = flickr.AuthGetFrob();
            Help.ShowHelp(this, flickr.AuthCalcUrl(_frob, AuthLevel.Read));
        }

        private void buttonComplete_Click(object sender, EventArgs e)
        {
            if (_frob == null)
            {
                MessageBox.Show("Please authorize Flickr Downloadr on Flickr's page first (step 1).", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                Auth auth = FlickrFactory.GetInstance().AuthGetToken(_frob);
                // If AuthGetToken throws a FlickrException, nothing is saved and the form stays
                // open, so the user can try Complete again.
                FlickrDownloadr.Properties.Settings.Default.AuthToxen = auth.Token;
                FlickrDownloadr.Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
            }
            catch (FlickrException ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
