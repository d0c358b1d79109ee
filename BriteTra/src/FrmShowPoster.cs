using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriteTra
{
    /// <summary>
    /// Stand-in for the vendor's poster (advertisement) service: the real window showed the web
    /// page at url, which cannot be had here (no network, and Mono has no web browser control).
    /// This plain window of the given size, docked at the given side of the screen the owner is
    /// on, shows the poster's address instead.
    /// </summary>
    public class FrmShowPoster : Form
    {
        private System.Windows.Forms.Label LabUrl;

        public FrmShowPoster(Size size, string url)
        {
            this.LabUrl = new System.Windows.Forms.Label();
            this.LabUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabUrl.Name = "LabUrl";
            this.LabUrl.Text = url;
            this.LabUrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = size;
            this.Controls.Add(this.LabUrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmShowPoster";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "广告";
        }

        /// <summary>
        /// Shows the poster window without blocking and returns it.
        /// </summary>
        public static FrmShowPoster ShowPoster(Form owner, DockLocation dock, Size size, string url)
        {
            FrmShowPoster poster = new FrmShowPoster(size, url);
            Rectangle area = Screen.FromControl(owner).WorkingArea;
            int w = poster.Width, h = poster.Height;
            switch (dock)
            {
                case DockLocation.Left: poster.Location = new Point(area.Left, area.Top); break;
                case DockLocation.Top: poster.Location = new Point(area.Left + (area.Width - w) / 2, area.Top); break;
                case DockLocation.Bottom: poster.Location = new Point(area.Left + (area.Width - w) / 2, area.Bottom - h); break;
                default: poster.Location = new Point(area.Right - w, area.Top); break;
            }
            poster.Show();
            return poster;
        }
    }

    /// <summary>The side of the screen a poster window is docked at.</summary>
    public enum DockLocation
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
