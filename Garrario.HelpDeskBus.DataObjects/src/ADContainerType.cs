/*
 * Container type that only adds two constructors, each forwarding its arguments unchanged to a
 * NonUserPrincipal base constructor.
 */
using System;

namespace Garrario.HelpDeskBus.DataObjects
{
    /// <summary>
    /// All object information regarding an ADContainer Type
    /// </summary>
    public class ADContainerType : NonUserPrincipal
    {
        /// <summary>
        /// Takes no ID and passes only the name and inactive flag to the base.
        /// </summary>
        public ADContainerType(string ContainerTypeName, bool ContainerTypeInactive) :
            base(ContainerTypeName, ContainerTypeInactive)
        { }

        /// <summary>
        /// Also forwards a caller-supplied ID to the base.
        /// </summary>
        public ADContainerType(int ContainerTypeID, string ContainerTypeName, bool ContainerTypeInactive) :
            base(ContainerTypeID, ContainerTypeName, ContainerTypeInactive)
        { }
    }
}
