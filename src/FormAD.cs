/*
 * Shows banner.png from the working directory as a form background.
 */
using System.Drawing;
using System.Windows.Forms;
namespace BRViewerAds
{
    public class FormAD : Form
    {
        public FormAD()
        {
            // Zoom scales the banner to fit the form, keeping its aspect ratio.
            BackgroundImageLayout = ImageLayout.Zoom;
            RefreshBannerAds();
        }
        public void RefreshBannerAds()
        {
            BackgroundImage = Image.FromFile("banner.png");
        }
    }
}
