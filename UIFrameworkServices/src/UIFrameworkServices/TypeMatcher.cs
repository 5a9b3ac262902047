/*
 * Holds result types for type matching. TypeDataItem is a named type id, and FamilyDataItem is a
 * named family with its list of types and a three-state flag for non-system families. MatchItem
 * records which candidate string matched and which span of it matched, with End giving the span's
 * inclusive last index.
 */
using System.Collections.Generic;
using System.Linq;

namespace UIFrameworkServices
{
#region Match Result
    public class TypeDataItem
    {
        private string m_Name;
        private int m_Id;

        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
    }
    
    public class FamilyDataItem
    {
        private string m_Name;
        /// <summary>
        /// No list is created here, so TypeList reads null until a caller assigns one.
        /// </summary>
        private List<TypeDataItem> m_TypeList;
        /// <summary>
        /// Three-state: null until a caller sets true or false.
        /// </summary>
        private bool? m_IsNonSystemFamily = null;

        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }

        public List<TypeDataItem> TypeList
        {
            get { return m_TypeList; }
            set { this.m_TypeList = value; }
        }

        public bool? IsNonSystemFamily
        {
            get { return m_IsNonSystemFamily; }
            set { this.m_IsNonSystemFamily = value; }
        }
    }



    // For a matching, it saves where a source string is come from 
    // and which part in the string has been matched.
    public class MatchItem
    {
        // the source string index in the search Candidates
        private int m_SourceIndex;

        // the matching start
        private int m_Start;

        // the matching length
        private int m_Length;

        public MatchItem(
            int sourceIndex, 
            int start, int length)
        {
            this.m_SourceIndex = sourceIndex;
            this.m_Start = start;
            this.m_Length = length;
        }

        public int SourceIndex
        {
            get { return m_SourceIndex; }
            set { m_SourceIndex = value; }
        }

        public int Start
        {
            get { return m_Start; }
            set { m_Start = value; }
        }

        public int Length
        {
            get { return m_Length; }
            set { m_Length = value; }
        }

        public int End
        {
            get
            {
                // Inclusive last index: Start 3 with Length 4 gives End 6, and a zero Length gives
                // Start minus 1.
                return m_Start + m_Length - 1;
            }
        }
    }
#endregion
    public partial class TypeMatcher
	{
	}
}
