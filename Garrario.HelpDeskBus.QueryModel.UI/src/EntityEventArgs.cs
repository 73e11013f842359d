namespace Garrario.HelpDeskBus.QueryModel.UI
{
    using System;

    /// <summary>
    /// Contains the ID of an entity.
    /// </summary>
    public class EntityEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor and exposed read-only, so every handler sees the same ID the
        /// event was raised with.
        /// </summary>
        private int id;

        /// <summary>
        /// Initializes a new instance of the EntityEventArgs class.
        /// </summary>
        public EntityEventArgs(int id)
        {
            this.id = id;
        }

        /// <summary>
        /// Gets the ID of the entity.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
        }
    }
}
