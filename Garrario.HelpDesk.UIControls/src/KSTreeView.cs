/*
 * Tree control that loads folder images from its own embedded resources when constructed, then
 * installs them as the tree-wide default node override.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Appearance = Infragistics.Win.Appearance;

namespace Garrario.HelpDesk.UIControls
{
    [DefaultProperty("Text")]
    public class KSTreeView : UltraTree
    {
        Appearance selectedNodeAppearance;
        Appearance bulletImage;
        public KSTreeView()
        {
            // Lookup is keyed by this type, so images must be embedded under KSTreeView's
            // resources; GetObject returns null for a missing key, leaving that image unset.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KSTreeView));

            //Create an override
            Override mm = new Override();

            bulletImage = new Appearance();
            bulletImage.Image = (Bitmap)resources.GetObject("bullet.Image");

            Appearance closedFolderImage = new Appearance();
            closedFolderImage.Image = (Bitmap)resources.GetObject("closedfolder.Image");

            Appearance openFolderImage = new Appearance();
            openFolderImage.Image = (Bitmap)resources.GetObject("openfolder.Image");

            selectedNodeAppearance = new Appearance();
            selectedNodeAppearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            selectedNodeAppearance.ForeColor = System.Drawing.Color.Black;

            // Collapsed nodes show the closed-folder image and expanded nodes the open-folder
            // image.
            mm.NodeAppearance = closedFolderImage;
            mm.ExpandedNodeAppearance = openFolderImage;
            base.Override = mm;
        }
    }
}
