/*
 * Declares the callback signature for data object events: a sender plus DataObjectEventArgs.
 */
using System;

namespace Garrario.HelpDeskBus.DataObjects
{
    public delegate void DataObjectEventHandler(Object sender, DataObjectEventArgs e);
}
