/*
 * Event arguments that carry one integer identifier, set once by the constructor and read-only
 * afterwards.
 */
using System;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
    public class EntityEventArgs : EventArgs
    {
        private int id;
        public int ID 
        {
            get { return this.id; }
        }

        public EntityEventArgs(int id)
            :base()
        {
            this.id = id;
        }
    }
}
