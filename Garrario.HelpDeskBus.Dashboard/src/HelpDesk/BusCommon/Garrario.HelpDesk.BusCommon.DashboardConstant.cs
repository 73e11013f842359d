/*
 * Holds the shared constants for the dashboard: two access-level strings and several enums for
 * widget, gauge, alert and query kinds. Callers turn the enums into integers and compare them with
 * codes stored in the database.
 */
using System;
namespace Garrario.HelpDesk.BusCommon
{
    public class DashboardConstants
    {
        public DashboardConstants()
        {
        }
        public struct AccessLevel
        {
            public static String Private = @"PRIVATE";
            public static String Public = @"PUBLIC";
        }
        public enum DashboardWidgetType
        {
            Graph = 1,
            Gauge = 2
        }

        public enum AlertType
        {
            None = 0,
            ScreenPopup = 1,
            Email = 2
        }

        public enum WidgetType
        {
            Graph = 1,
            Query = 2,
            Gauge = 2
        }
        public enum GaugeType
        {
            Radial = 1,
            Digital = 2,
            Linear = 3,
            /// <summary>
            /// These three names are aliases with the same values as Radial, Digital and Linear, so
            /// either spelling maps to the same stored code.
            /// </summary>
            RadialGauge = 1,
            DigitalGauge = 2,
            LinearGauge = 3
        }
        /// <summary>
        /// Dashboard.GetIssuesByQueryTypeAndQueryID turns these values into 1 and 2 and compares
        /// them with the gauge's stored query type.
        /// </summary>
        public enum QueryType
        {
            PredefinedQuery = 1,
            BridgeTrakQuery = 2
        }
    }
}
