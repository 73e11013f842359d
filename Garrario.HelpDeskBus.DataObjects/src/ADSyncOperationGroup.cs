/*
 * Holds an ordered group of sync operations with a schedule and the time the group last ran. The
 * operations sit in a SortedList keyed by 1-based position. Each add, move or remove builds a
 * fresh list under opLock and swaps it in, so the keys stay 1 to Count, and GetOperations copies
 * under the same lock. Changes to order, membership or LastRunTime raise the inherited IsModified
 * flag.
 */
using System;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.DataObjects
{
    public class ADSyncOperationGroup : NonUserPrincipal
    {
        /// <summary>
        /// A separate lock object is needed because the operations reference itself is replaced on
        /// every rebuild.
        /// </summary>
        private object opLock;
        private DateTime lastRunTime;
        /// <summary>
        /// The add and move methods read keys directly as operations[i], so a gap in the 1..Count
        /// numbering makes them throw KeyNotFoundException.
        /// </summary>
        private SortedList<int, ADSyncOperation> operations;
        private Schedule opSchedule;

        public ADSyncOperationGroup(string GroupName, Schedule GroupSchedule, DateTime GroupLastRunTime, bool GroupInactive)
            : base(GroupName, GroupInactive)
        {
            this.opLock = new object();
            this.operations = new SortedList<int, ADSyncOperation>();
            this.lastRunTime = GroupLastRunTime;
            this.opSchedule = GroupSchedule;
        }
        /// <summary>
        /// The group keeps the caller's list object itself, not a copy, until the first rebuild
        /// replaces it, so that list must already be numbered 1..Count.
        /// </summary>
        public ADSyncOperationGroup(int GroupID, string GroupName, SortedList<int, ADSyncOperation> GroupOperations, Schedule GroupSchedule, DateTime GroupLastRunTime, bool GroupInactive)
            : base(GroupID, GroupName, GroupInactive)
        {
            this.opLock = new object();
            this.operations = GroupOperations;
            this.lastRunTime = GroupLastRunTime;
            this.opSchedule = GroupSchedule;
        }

        public Schedule AutoRunSchedule
        {
            get { return this.opSchedule; }
        }
        public DateTime LastRunTime
        {
            get { return this.lastRunTime; }
            // Only a real change marks the object modified, so writing back the time already
            // stored leaves IsModified as it was.
            set
            {
                if (value != this.lastRunTime)
                {
                    this.IsModified = true;
                    this.lastRunTime = value;
                }
            }
        }
        
        public void AddOperation(ADSyncOperation Operation)
        {
            // Appends by inserting at Count + 1: with three operations, the new one gets key 4.
            this.AddOperation(Operation, this.operations.Count + 1);
        }
        /// <summary>
        /// Rebuilds the list one key longer. Keys below Position keep their operation, Position
        /// gets the new one, and each later key takes the operation one key lower. A,B,C with
        /// Position 2 gives A,X,B,C. Position must lie in 1..Count+1, or the loop reads a key that
        /// does not exist.
        /// </summary>
        public void AddOperation(ADSyncOperation Operation, int Position)
        {
            this.IsModified = true;
            SortedList<int, ADSyncOperation> tempOperations;
            lock (this.opLock)
            {
                tempOperations = new SortedList<int, ADSyncOperation>();
                for (int i = 1; i <= this.operations.Count + 1; i++)
                {
                    if (Position == i)
                    {
                        tempOperations.Add(i, Operation);
                    }
                    else if (i < Position)
                    {
                        tempOperations.Add(i, this.operations[i]);
                    }
                    else
                    {
                        tempOperations.Add(i, this.operations[i - 1]);
                    }
                }

                //Save back over.
                this.operations = tempOperations;
            }
        }
        /// <summary>
        /// Fills a new SortedList with the same keys and values under opLock, so callers can
        /// reorder or edit the result without changing the group's own order.
        /// </summary>
        public SortedList<int, ADSyncOperation> GetOperations()
        {
            SortedList<int, ADSyncOperation> returnList = new SortedList<int, ADSyncOperation>();
            lock (this.opLock)
            {
                foreach (KeyValuePair<int, ADSyncOperation> operation in this.operations)
                {
                    returnList.Add(operation.Key, operation.Value);
                }
            }
            return returnList;
        }
        /// <summary>
        /// Swaps the operation at OperationPosition with the one after it, so A,B,C with position 2
        /// gives A,C,B. For the last position neither swap branch matches and the order stays
        /// unchanged, though IsModified is still set.
        /// </summary>
        public void MoveOperationDown(int OperationPosition)
        {
            this.IsModified = true;
            SortedList<int, ADSyncOperation> tempOperations = new SortedList<int, ADSyncOperation>();
            lock (this.opLock)
            {
                for (int i = 1; i <= this.operations.Count; i++)
                {
                    if (i == OperationPosition && i < this.operations.Count)
                    {
                        //This operation is the one moved, move it down
                        tempOperations.Add(i + 1, this.operations[i]);
                    }
                    else if (i == OperationPosition + 1)
                    {
                        //This operation needs to be moved up.
                        tempOperations.Add(i - 1, this.operations[i]);
                    }
                    else
                    {
                        //Everything else stays the same.
                        tempOperations.Add(i, this.operations[i]);
                    }
                }
                this.operations = tempOperations;
            }
        }
        /// <summary>
        /// Mirrors MoveOperationDown by swapping with the operation before, so A,B,C with position
        /// 3 gives A,C,B. Position 1 matches neither branch and leaves the order unchanged.
        /// </summary>
        public void MoveOperationUp(int OperationPosition)
        {
            this.IsModified = true;
            SortedList<int, ADSyncOperation> tempOperations = new SortedList<int, ADSyncOperation>();
            lock (this.opLock)
            {
                for (int i = 1; i <= this.operations.Count; i++)
                {
                    if (i == OperationPosition && i > 1)
                    {
                        //This operation is the one moved, move it up
                        tempOperations.Add(i - 1, this.operations[i]);
                    }
                    else if (i == OperationPosition - 1)
                    {
                        //This operation needs to be moved down.
                        tempOperations.Add(i + 1, this.operations[i]);
                    }
                    else
                    {
                        //Everything else stays the same.
                        tempOperations.Add(i, this.operations[i]);
                    }
                }
                this.operations = tempOperations;
            }
        }
        /// <summary>
        /// Returns false and changes nothing when Position is outside 1..Count. Otherwise it copies
        /// every other operation in key order and numbers them from 1, closing the gap: removing 2
        /// from A,B,C,D leaves A,C,D at keys 1..3.
        /// </summary>
        public bool RemoveOperationAt(int Position)
        {
            bool returnVal = false;
            if (Position <= this.operations.Count && Position > 0)
            {
                this.IsModified = true;
                SortedList<int, ADSyncOperation> tempOperations;
                int newPosition;
                lock (this.opLock)
                {
                    tempOperations = new SortedList<int, ADSyncOperation>();
                    newPosition = 1;
                    foreach (KeyValuePair<int, ADSyncOperation> kvp in this.operations)
                    {
                        if (kvp.Key != Position)
                        {
                            tempOperations.Add(newPosition, kvp.Value);
                            newPosition++;
                        }
                    }
                    this.operations = tempOperations;
                }
                returnVal = true;
            }
            return returnVal;
        }
        /// <summary>
        /// Overwrites the first operation whose ID matches, at the same key, so its position is
        /// kept; returns false if no ID matches.
        /// </summary>
        public bool UpdateOperation(ADSyncOperation Operation)
        {
            bool hasRemoved = false;
            int removePosition = -1;
            foreach (KeyValuePair<int, ADSyncOperation> kvp in this.operations)
            {
                if (kvp.Value.ID == Operation.ID)
                {
                    removePosition = kvp.Key;
                    break;
                }
            }
            if (-1 != removePosition)
            {
                this.operations[removePosition] = Operation;
                hasRemoved = true;
            }
            return hasRemoved;
        }
    }
}
