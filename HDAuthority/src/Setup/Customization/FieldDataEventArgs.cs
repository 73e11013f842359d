/*
 * Wraps one FieldData value as event arguments; it is set in the constructor and exposed only
 * through a getter.
 */
using System;

namespace Garrario.HelpDesk.Setup.Customization
{
    public class FieldDataEventArgs : EventArgs
    {
        private FieldData field;
        public FieldData FieldData
        {
            get { return this.field; }
        }
        public FieldDataEventArgs(FieldData field)
        {
            this.field = field;
        }
    }

}
