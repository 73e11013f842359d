/*
 * Bundles an IDataPrincipal, the DataObjectAction applied to it and a message into one value
 * carried with data-object events. All three are set once by the constructor and exposed through
 * get-only properties, so a receiver cannot change them.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    using System;

    public class DataObjectEventArgs
    {
        private string message;
        private DataObjectAction action;
        private IDataPrincipal dataObject;

        public DataObjectEventArgs(IDataPrincipal Item, DataObjectAction ItemAction, string ItemMessage)
        {
            this.message = ItemMessage;
            this.dataObject = Item;
            this.action = ItemAction;
        }

        public DataObjectAction Action
        {
            get
            {
                return this.action;
            }
        }

        public IDataPrincipal DataObject
        {
            get
            {
                return this.dataObject;
            }
        }

        public string Message
        {
            get
            {
                return this.message;
            }
        }
    }
}
