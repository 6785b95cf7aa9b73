/*
 * Runs the application around a FormAD window placed in the bottom-right corner of the primary
 * screen's working area, with a tray icon that uses the form's icon. Clicking the tray icon asks
 * the form to refresh its banner ads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace BRViewerAds
{
    internal static class FormHelper
    {
        public static int GetTitleHeight(this Form form)
        {
            // Includes border thickness as well as the caption, e.g. height 300 with client 261
            // gives 39.
            return form.Height - form.ClientRectangle.Height;
        }
    }
    public class MyApplicationContext : ApplicationContext
    {
        private NotifyIcon notifyIcon = new NotifyIcon();
        [STAThread]
        private static void Main()
        {
            Application.Run(new MyApplicationContext());
        }
        public MyApplicationContext()
        {
            notifyIcon.Click += delegate { RefreshAD(); };
            ShowFormAD();
        }
        protected override void OnMainFormClosed(object sender, EventArgs e)
        {
            // Hides the tray icon before the context exits the message loop.
            notifyIcon.Visible = false;
            base.OnMainFormClosed(sender, e);
        }
        private void ShowFormAD()
        {
            MainForm = new FormAD();
            MainForm.Show();
            notifyIcon.Icon = MainForm.Icon;
            notifyIcon.Visible = true;
            Point pt = new Point(Screen.PrimaryScreen.WorkingArea.X, Screen.PrimaryScreen.WorkingArea.Y);
            // Example: working area 1920x1040 at (0,0) and form 300x200 give (1620, 840).
            pt.X += Screen.PrimaryScreen.WorkingArea.Width - MainForm.Width;
            pt.Y += Screen.PrimaryScreen.WorkingArea.Height - MainForm.Height;
            MainForm.Location = pt;
        }
        private void RefreshAD()
        {
            // The 'as' cast yields null when MainForm is not set or is not a FormAD, so the click
            // does nothing.
            FormAD formAD = MainForm as FormAD;
            if (formAD != null)
            {
                formAD.RefreshBannerAds();
            }
        }
    }
}
