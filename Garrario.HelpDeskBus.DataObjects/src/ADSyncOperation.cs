/*
 * Pairs an ADSyncRule with an ADSynchronizedContainer target under a name and inactive flag kept
 * by NonUserPrincipal. The constructors store both references directly, and the setters raise the
 * base IsModified flag only when a different object is assigned.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public class ADSyncOperation : NonUserPrincipal
    {
        private ADSyncRule rule;
        private ADSynchronizedContainer target;

        public ADSyncOperation(string OperationName, ADSynchronizedContainer OperationTarget, ADSyncRule OperationRule, bool OperationInactive) : base(OperationName, OperationInactive)
        {
            this.rule = OperationRule;
            this.target = OperationTarget;
        }

        public ADSyncOperation(int OperationID, string OperationName, ADSynchronizedContainer OperationTarget, ADSyncRule OperationRule, bool OperationInactive) : base(OperationID, OperationName, OperationInactive)
        {
            this.rule = OperationRule;
            this.target = OperationTarget;
        }

        public ADSyncRule Rule
        {
            get
            {
                return this.rule;
            }
            set
            {
                // The object casts make this a reference comparison: a new rule instance with
                // identical contents still marks the object modified, while reassigning the same
                // instance, or null over null, does not.
                if ((object)value != (object)this.rule)
                {
                    base.IsModified = true;
                    this.rule = value;
                }
            }
        }

        public ADSynchronizedContainer Target
        {
            get
            {
                return this.target;
            }
            set
            {
                if ((object)value != (object)this.target)
                {
                    base.IsModified = true;
                    this.target = value;
                }
            }
        }
    }
}
