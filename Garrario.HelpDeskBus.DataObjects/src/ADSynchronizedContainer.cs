/*
 * Describes one synchronized container by name, fully qualified name, container type and domain,
 * and tracks edits through the inherited IsModified flag. Both constructors pass false as the
 * inherited inactive value and share InitializeValues, which sets the fields directly and skips
 * the setters' change checks.
 */
using Garrario.HelpDeskBus.DataObjects;

namespace Garrario.HelpDeskBus.DataObjects
{
    public class ADSynchronizedContainer : NonUserPrincipal
    {
        private string fqdn;
        private ADContainerType containerType;
        private ADDomain domain;

        /// <summary>
        /// Builds a container with no ID; the ID overload below is otherwise the same.
        /// </summary>
        public ADSynchronizedContainer(string ContainerName, string ContainerFQDN, ADContainerType ContainerContainerType, ADDomain ContainerDomain)
            : base(ContainerName, false)
        {
            this.InitializeValues(ContainerFQDN, ContainerContainerType, ContainerDomain);
        }
        public ADSynchronizedContainer(int ContainerID, string ContainerName, string ContainerFQDN,
                                        ADContainerType ContainerContainerType, ADDomain ContainerDomain)
            : base(ContainerID, ContainerName, false)
        {
            this.InitializeValues(ContainerFQDN, ContainerContainerType, ContainerDomain);
        }

        public ADContainerType ContainerType
        {
            get { return this.containerType; }
            set 
            {
                if (value != this.containerType)
                {
                    this.IsModified = true;
                    this.containerType = value;
                }
            }
        }
        public ADDomain Domain
        {
            get { return this.domain; }
            set
            {
                if (value != this.domain)
                {
                    this.IsModified = true;
                    this.domain = value;
                }
            }
        }
        /// <summary>
        /// String != compares content, so assigning equal text held in a different string object
        /// does not mark the object modified, while null and an empty string count as different.
        /// </summary>
        public string FQDN
        {
            get { return this.fqdn; }
            set
            {
                if (value != this.fqdn)
                {
                    this.IsModified = true;
                    this.fqdn = value;
                }
            }
        }

        private void InitializeValues(string ContainerFQDN, ADContainerType ContainerContainerType, ADDomain ContainerDomain)
        {
            this.fqdn = ContainerFQDN;
            this.containerType = ContainerContainerType;
            this.domain = ContainerDomain;
        }
    }
}
