/*
 * Enumerates share types as flag values that can be combined bitwise.
 */
using System;

namespace Garrario.HelpDesk.BusCommon
{
    [Flags]
    public enum ShareType
    {
        Disk = 0,
        Printer = 1,
        Device = 2,
        IPC = 3,
        /// <summary>
        /// Only the sign bit is set, equal to int.MinValue.
        /// </summary>
        Special = -2147483648,
    }
}
