/*
 * Moves a group of controls together, each keeping its own offset from a shared point. The
 * constructor stores each control with its offset, and UpdatePosition places every control at the
 * given screen point plus that offset. Controls lists the controls read-only, in the order they
 * were passed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListBar;

namespace Garrario.HelpDesk.Setup.Customization
{
    public class DragData
    {
        KeyValuePair<Control, Point>[] controlOffsetPairs;
        ReadOnlyCollection<Control> readOnlyControls;

        public ReadOnlyCollection<Control> Controls
        {
            get { return readOnlyControls; }
        }

        public DragData(params KeyValuePair<Control, Point>[] controlOffsetPairs)
        {
            this.controlOffsetPairs = controlOffsetPairs;
            List<Control> controls = new List<Control>(controlOffsetPairs.Length);
            foreach (KeyValuePair<Control, Point> pair in controlOffsetPairs)
                controls.Add(pair.Key);
            this.readOnlyControls = new ReadOnlyCollection<Control>(controls);
        }

        public void UpdatePosition(Point point)
        {
            Point point2;
            foreach (KeyValuePair<Control, Point> pair in controlOffsetPairs)
            {
                // The point is converted into each control's parent coordinates, so controls under
                // different parents still line up on the same screen spot.
                point2 = pair.Key.Parent.PointToClient(point);
                // Example: a point converting to (100, 50) with offset (-10, -5) puts the control
                // at (90, 45).
                point2.Offset(pair.Value);
                pair.Key.Location = point2;
            }
        }
    }
}
