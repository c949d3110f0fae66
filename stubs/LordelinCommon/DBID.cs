// Stand-in for the maker's LordelinCommon.DBID (a database element id), written from what the
// ZaltaNia controls call: a reference type compared with CompareTo; callers may pass null.
using System;

namespace LordelinCommon
{
    public class DBID : IComparable<DBID>
    {
        private readonly long m_Id;

        public DBID(long id)
        {
            m_Id = id;
        }

        public int CompareTo(DBID other)
        {
            if (ReferenceEquals(other, null))
                return 1;
            return m_Id.CompareTo(other.m_Id);
        }

        public override string ToString()
        {
            return m_Id.ToString();
        }
    }
}
