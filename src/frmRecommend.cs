/*
 * Shows a fixed-size dialog listing recommended artists, one panel per entry, stacked in a
 * single-column scrolling table. On Load, each recomendedArtist in recs goes to MakePanel.
 * MakePanel adds the artist name through makeLabels and makeLabel, a store-search link through
 * makeLinkLabel and a picture box loaded from the entry's image address. Clicking the link hands
 * the address stored in the link's Name to the shell to open.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Diagnostics;

namespace MusicCollectionPDF
{
    public class frmRecommend : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set before the form loads, because the Load handler iterates it; only the
        /// list-taking constructor sets it.
        /// </summary>
        public ArrayList recs;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tbLayout;

        public frmRecommend()
        {
            InitializeComponent();
        }
        public frmRecommend(ArrayList recommended)
        {
             InitializeComponent();

            recs = recommended;
        }
        /// <summary>
        /// Adds panels in list order, one per table row, so the first recommendation appears at the
        /// top.
        /// </summary>
        private void frmRecommend_Load(object sender, EventArgs e)
        {
            // Horizontal scrolling is turned off so the 500-wide panels scroll only vertically in
            // the 500-wide table.
            tbLayout.HorizontalScroll.Visible = false;
            tbLayout.HorizontalScroll.Maximum = 1;
            tbLayout.HorizontalScroll.Enabled = false;

            int panelIndex = 0;
            foreach (recomendedArtist r in recs)
            {
                this.tbLayout.Controls.Add(MakePanel(r), 0, panelIndex);
                panelIndex++;
            }
        }
        /// <summary>
        /// Builds one 500 by 180 panel: the picture on the left at x=0, and the caption and value
        /// label pairs to its right starting at x=165.
        /// </summary>
        private Panel MakePanel(recomendedArtist recArt)
        {
            Panel p = new Panel();
            p.Height = 180;
            p.Width = 500;
            p.BackColor = System.Drawing.SystemColors.ControlDark;
            
            p.Controls.AddRange(makeLabels(recArt.name, "Artist"));
            // The artist name is URL-encoded as UTF-8 and appended to the store's search address,
            // so "Sigur Rós" becomes a valid query term.
            string iTunesBase = "http://phobos.apple.com/WebObjects/MZSearch.woa/wa/search?entity=album&media=music&submit=seeAllLockups&term=";
            p.Controls.AddRange(makeLabels(iTunesBase + HttpUtility.UrlEncode(recArt.name, System.Text.Encoding.UTF8), "More Info"));
            p.Controls.Add(makePictureBox(recArt.image));

            return p;
        }
        /// <summary>
        /// Returns a value control and its caption label; for "More Info" the value is a link
        /// instead of a plain label.
        /// </summary>
        private Control[] makeLabels(string s, string sType)
        {
            Control[] c = new Control[2];

            if (sType == "More Info")
            {
                c[0] = makeLinkLabel(s);
                c[1] = makeLabel(sType, sType);
            }
            else
            {
                c[0] = makeLabel(s, sType);
                c[1] = makeLabel(sType, sType);
            }

            return c;
        }
        /// <summary>
        /// Positions a label by its sType, with rows at y=5, 45, 80, 115 and 150; a caption is
        /// detected by s equal to sType.
        /// </summary>
        private Label makeLabel(string s, string sType)
        {
            // Captions stay at x=165; values shift to 225, or to 250 for "More Info", so they sit
            // after the caption text.
            int offset = 0;
            Label l = new Label();
            l.Font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Regular);
            l.AutoSize = true;
            l.Name = sType;

            // For a caption, for example "Artist", the text becomes "Artist:".
            if (s == sType)
                l.Text = s + ":";
            else
            {
                l.Text = s;
                offset = 60;
                if (sType == "More Info")
                    offset = 85;
            }

            if (sType == "Title")
            {
                l.Location = new System.Drawing.Point(165 + offset, 5);
                l.AutoSize = false;
                l.Size = new System.Drawing.Size(246, 40);

                // A long title shrinks its font to fit the fixed 246 by 40 box; a 52-character
                // title falls in the 50 to 59 band and gets 11 points.
                if (s.Length < 45)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Regular);
                }
                else if(s.Length < 50 && s.Length >= 45)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Regular);
                }
                else if (s.Length < 60 && s.Length >= 50)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                }
                else if (s.Length < 70 && s.Length >= 60)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                }
                else if (s.Length < 80 && s.Length >= 70)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                }
                else if (s.Length < 95 && s.Length >= 80)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
                }
                else if (s.Length < 110 && s.Length >= 95)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
                }
                else if (s.Length < 130 && s.Length >= 110)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
                }
                else if (s.Length >= 130)
                {
                    l.Font = new Font(FontFamily.GenericSansSerif, 5, FontStyle.Regular);
                }
            }
            else if (sType == "Artist")
                l.Location = new System.Drawing.Point(165 + offset, 45);
            else if (sType == "More Info")
                l.Location = new System.Drawing.Point(165 + offset, 80);
            else if (sType == "Label")
                l.Location = new System.Drawing.Point(165 + offset, 115);
            else if (sType == "Genre")
                l.Location = new System.Drawing.Point(165 + offset, 150);
            else if (sType == "Index")
            {
                // An "Index" label is hidden and gets no location.
                l.Visible = false;
            }
            else if (sType == "No_Image")
                l.Location = new System.Drawing.Point(35, 45);

            return l;
        }
        /// <summary>
        /// ImageLocation makes the PictureBox load the image from the given address itself;
        /// CenterImage shows it unscaled in the middle of the 165 by 160 box.
        /// </summary>
        private PictureBox makePictureBox(string url)
        {
            PictureBox pb = new PictureBox();
            pb.SizeMode = PictureBoxSizeMode.CenterImage;
            pb.ClientSize = new System.Drawing.Size(165, 160);
            pb.ImageLocation = url;
            pb.Location = new System.Drawing.Point(0, 12);

            return pb;
        }
        /// <summary>
        /// The target address is kept in Name, which is how llabel_Click finds it again; the
        /// visible text is always "iTunes Store".
        /// </summary>
        private LinkLabel makeLinkLabel(string url)
        {
            LinkLabel link = new LinkLabel();
            link.Font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Regular);
            link.Name = url;
            link.Text = "iTunes Store";
            link.Location = new System.Drawing.Point(250, 80);
            // Click, not LinkClicked, triggers the open, so a click anywhere on the control
            // counts.
            link.Click += new System.EventHandler(llabel_Click);

            return link;
        }
        /// <summary>
        /// Process.Start with an address lets the shell open it in the default handler for its
        /// scheme.
        /// </summary>
        private void llabel_Click(object sender, EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            try
            {
                Process.Start(link.Name);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // No program could open the URL; the dialog stays open.
                Console.WriteLine(ex.Message);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container when disposing; the controls added to the form are
        /// disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the empty single-column table with one auto-sized row style and a single-line
        /// cell border; the Load handler later adds one row per recommendation.
        /// </summary>
        private void InitializeComponent()
        {
            tbLayout = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tbLayout
            // 
            tbLayout.Location = new System.Drawing.Point(14, 12);
            tbLayout.Margin = new Padding(0);

            tbLayout.Name = "tbLayout";
            tbLayout.BackColor = System.Drawing.SystemColors.ActiveBorder;
            tbLayout.BackgroundImageLayout = ImageLayout.None;
            tbLayout.Size = new System.Drawing.Size(500, 600); 
            tbLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbLayout.RowStyles.Add(new RowStyle());
            tbLayout.ColumnCount = 1;
            tbLayout.RowCount = 1;
            tbLayout.AutoScroll = true;
            tbLayout.AutoScrollMinSize = new Size(20, 20);

            tbLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            tbLayout.TabIndex = 0;

            // 
            // frmRecommend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(526, 625);
            this.Controls.Add(this.tbLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecommend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recommended Artists";
            this.Load += new System.EventHandler(this.frmRecommend_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
