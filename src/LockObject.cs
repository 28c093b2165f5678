using System.Collections.Generic;

namespace RenneNo
{
    /// <summary>
    /// One linked pair: which processing block (LockObjectID) and which line (LineID) take part
    /// in a link.
    /// </summary>
    public class LockObject
    {
        public int LockObjectID;
        public int LineID;

        public LockObject(int LockObjectID, int LineID)
        {
            this.LockObjectID = LockObjectID;
            this.LineID = LineID;
        }
    }

    /// <summary>
    /// Orders by LockObjectID, then by LineID, so that Sort followed by BinarySearch finds a pair
    /// equal in both numbers.
    /// </summary>
    public class LockObjectCompare : IComparer<LockObject>
    {
        public int Compare(LockObject x, LockObject y)
        {
            int result = x.LockObjectID.CompareTo(y.LockObjectID);
            if (result != 0)
            {
                return result;
            }
            return x.LineID.CompareTo(y.LineID);
        }
    }
}
