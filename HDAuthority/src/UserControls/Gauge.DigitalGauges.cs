/*
 * Both methods show one Infragistics gauge at intWidth by intHeight and write intGaugevalue as the
 * text of a segmented digital gauge. They also resize this control to 5 pixels wider and 50 taller
 * than the gauge and pin it at (1,1). The linear variant sets its colour zones from intGreen,
 * intYellow and intRed before writing the read-out. Any exception is logged and shown in a message
 * box rather than passed to the caller.
 */
using System;
using Garrario.HelpDeskBus.ErrorHandling;
using Infragistics.UltraGauge.Resources;

namespace Garrario.HelpDesk.UserControls
{
    public partial class Gauge : IssueWidgetControl
    {
        /// <summary>
        /// Loads the digital gauge: the issue count shown in its segmented display.
        /// </summary>
        private void LoadDigitalGauge()
        {
            try
            {
                ulgDigitalGauge.Visible = true;
                ulgDigitalGauge.Height = intHeight;
                ulgDigitalGauge.Width = intWidth;
                // The extra 5 pixels of width match the gauge's Left offset of 5 set below, so the
                // gauge is not clipped on the right.
                this.Width = intWidth + 5;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgDigitalGauge.Left = 5;

                ((SegmentedDigitalGauge)ulgDigitalGauge.Gauges[0]).Text = this.intGaugevalue.ToString();

                // In preview the gauge is shown but disabled, so it takes no mouse or keyboard
                // input.
                if (this.IsFromPreview == true)
                {
                    ulgDigitalGauge.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadDigitalGauge()");
            }
        }

        /// <summary>
        /// Loads the horizontal linear gauge with its digital read-out of the issue count.
        /// </summary>
        private void LoadLinearGaugeHorizontalWithDigital()
        {
            try
            {
                ulgLinearHorizantalDigital.Visible = true;
                ulgLinearHorizantalDigital.Height = intHeight;
                ulgLinearHorizantalDigital.Width = intWidth;
                this.Width = intWidth + 5;
                this.Height = intHeight + 50;
                this.Top = 1;
                this.Left = 1;
                ulgLinearHorizantalDigital.Left = 5;

                // Zones are set before the text; on this control the digital read-out is
                // Gauges[1], not Gauges[0] as on the digital-only gauge.
                SetZoneRange(ulgLinearHorizantalDigital, 0, intGreen, intYellow, intRed);
                ((SegmentedDigitalGauge)ulgLinearHorizantalDigital.Gauges[1]).Text = this.intGaugevalue.ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Gauge", "LoadLinearGaugeHorizontalWithDigital()");
            }
        }
    }
}
