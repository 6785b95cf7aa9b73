/*
 * Checks that MyApplicationContext's main form is a FormAD placed at the primary screen's
 * working-area bottom-right, reloads banner.png on refresh, and ends the context when closed.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace BRViewerAds
{
    [TestClass]
    public class MyApplicationContextTests
    {
        [TestMethod]
        public void ShowsBannerAtBottomRightReloadsAndEndsOnClose()
        {
            new Bitmap(40, 20).Save("banner.png");
            MyApplicationContext context = new MyApplicationContext();
            FormAD formAD = (FormAD)context.MainForm;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Assert.AreEqual(area.Right, formAD.Right);
            Assert.AreEqual(area.Bottom, formAD.Bottom);
            Assert.AreEqual(40, formAD.BackgroundImage.Width);
            // A new width of 60, versus 40 before, shows the refresh read the file again.
            new Bitmap(60, 20).Save("banner.png");
            formAD.RefreshBannerAds();
            Assert.AreEqual(60, formAD.BackgroundImage.Width);
            bool ended = false;
            // The flag records whether closing the form raises ThreadExit on the context.
            context.ThreadExit += delegate { ended = true; };
            formAD.Close();
            Assert.IsTrue(ended);
        }
    }
}
