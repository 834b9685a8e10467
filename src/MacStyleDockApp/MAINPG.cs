/*
 * Builds an 800 by 600 window with one DockPanel docked along its bottom edge, 120 pixels high,
 * and Mainscreen starts the message loop on that window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MacStyleDockApp
{
    /// <summary>
    /// Data for one dock entry: an image path, a tag, the action to run on click and the PictureBox
    /// that shows it.
    /// </summary>
    public class DockIcon
    {
        public string ImagePath { get; set; }
        public string Tag { get; set; }
        public Action ClickAction { get; set; }
        public PictureBox PictureBox { get; set; }
    }

    public class DockPanel : Panel
    {
        private List<DockIcon> icons = new List<DockIcon>();

        protected override void OnLayout(LayoutEventArgs levent) { }
        protected override void OnMouseMove(MouseEventArgs e) { }
    }

    public class MainScreen : Form
    {
        public MainScreen()
        {
            this.Text = "Mac Dock Style Main Screen";
            this.Size = new Size(800, 600);

          
           
            var dockPanel = new DockPanel
            {
                Dock = DockStyle.Bottom,
                Height = 120,
                BackColor = Color.WhiteSmoke
            };
          
            this.Controls.Add(dockPanel);
        }

        [STAThread]
        public static void Mainscreen()
        {
            // Visual styles and text rendering must be set before any window is created; Run then
            // blocks until MainScreen closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainScreen());
        }
    }
}
