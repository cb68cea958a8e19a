using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MusicCollectionPDF.Properties;

namespace MusicCollectionPDF
{
    /// <summary>
    /// The main window: picks the music folder, the sort, the grouping and the report file, makes
    /// the PDF catalogue and then shows artists like the ones in the library.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            txtReport.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Settings.Default.reportName + ".pdf");
            chkRecommend.Checked = Settings.Default.giveRecs;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = txtFolder.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                txtFolder.Text = dlg.SelectedPath;
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF files (*.pdf)|*.pdf";
            dlg.DefaultExt = "pdf";
            dlg.FileName = txtReport.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                txtReport.Text = dlg.FileName;
        }

        private void chkRecommend_CheckedChanged(object sender, EventArgs e)
        {
            // The constructor shows the stored choice; only a change is saved.
            if (Settings.Default.giveRecs == chkRecommend.Checked)
                return;
            Settings.Default.giveRecs = chkRecommend.Checked;
            // Mono's settings provider saves a setting that still has its default as empty, so
            // each one is given its own value first.
            foreach (SettingsProperty property in Settings.Default.Properties)
                Settings.Default[property.Name] = Settings.Default[property.Name];
            Settings.Default.Save();
        }

        private void btnMakeReport_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList recs = recommend(makeReport());
                if (recs.Count > 0)
                    new frmRecommend(recs).ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// Writes the PDF and returns the library's artists with their hit counts.
        /// </summary>
        internal ArrayList makeReport()
        {
            return new reportMaker().makeReport(txtFolder.Text, cboSort.Text, cboGroup.Text, Path.GetFileName(txtReport.Text), txtReport.Text);
        }

        /// <summary>
        /// Collects up to recNumber recommended artists, asking for the artists with the most tracks
        /// first, leaving out the library's own artists and repeats. Asks nothing when the check box
        /// is clear or there is no connection.
        /// </summary>
        internal ArrayList recommend(ArrayList artists)
        {
            ArrayList recs = new ArrayList();
            if (!chkRecommend.Checked || !InternetCS.IsConnectedToInternet())
                return recs;

            foreach (Artist artist in artists.Cast<Artist>().OrderByDescending(a => a.hitCount))
            {
                if (recs.Count >= Settings.Default.recNumber)
                    break;
                artist.getRecommended();
                foreach (recomendedArtist r in artist.recommended)
                {
                    if (recs.Count < Settings.Default.recNumber && !artists.Contains(r) && !recs.Cast<recomendedArtist>().Any(x => x.name == r.name))
                        recs.Add(r);
                }
            }
            return recs;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            new frmAbout().ShowDialog(this);
        }
    }
}
