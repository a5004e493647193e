/*
 * Builds nested outline numbers such as "1 b (i)" from one label at a time. Each label is sorted
 * into a numbering class by pattern; a class not yet on the stack opens a deeper level, while a
 * class already there replaces that level's value and drops every deeper level. Levels persist
 * between calls, so labels must be passed in document order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DalsaBex.Meridian
{
    internal class AutoNumberLevel
    {
        /// <summary>
        /// Holds the matching pattern string itself; levels are told apart by string equality on
        /// it.
        /// </summary>
        public string NumberingClass;
        public string Value;

        internal AutoNumberLevel(string numberingclass, string value)
        {
            NumberingClass = numberingclass;
            Value = value;
        }
    }

    public class AutoNumberBuilder
    {
        /// <summary>
        /// Outermost level first, deepest last.
        /// </summary>
        private LinkedList<AutoNumberLevel> m_levels = new LinkedList<AutoNumberLevel>();

        /// <summary>
        /// Tested in list order and the first match wins, so "(ii)" falls in the "(i" class while
        /// "(iv)" falls in the parenthesized lower-case class. Patterns are anchored only at the
        /// start, so "A1" counts as upper-case, and a whitespace-only label matches the first
        /// pattern and forms a level of its own.
        /// </summary>
        private List<string> m_numberingclasses = new List<string>(){
            @"^\s*$",
            @"^[A-Z]+",
            @"^[a-z]+",
            @"^[0-9]+",
            @"^\([i]+\)",
            @"^\([a-z]+\)",
            @"^\([A-Z]+\)",
            @"^\([0-9]+\)",
        };
        public char Seperator = ' ';

        /// <summary>
        /// Example: "1", "a", "b", "(i)", "2" return "1", "1 a", "1 b", "1 b (i)", "2". A null,
        /// empty or unmatched label leaves the levels unchanged and returns the current number.
        /// </summary>
        public string GetAutoNumber(string strValue)
        {
            StringBuilder buffer = new StringBuilder();
            string cls=GetClassReg(strValue);

            if (cls == null)
            { }
            else if (m_levels.Last != null && cls == m_levels.Last.Value.NumberingClass)
            { m_levels.Last.Value.Value=strValue; }
            else
            {
                LinkedListNode<AutoNumberLevel> node = m_levels.Last;
                while(node != null && node.Value.NumberingClass!=cls)
                    node=node.Previous;
                
                if (node != null)
                {
                    while (m_levels.Last != node)
                        m_levels.RemoveLast();
                    
                    m_levels.Last.Value.Value = strValue;
                }
                else
                    m_levels.AddLast(new AutoNumberLevel(cls, strValue));
            }

            foreach (AutoNumberLevel l in m_levels)
            {
                buffer.Append(l.Value);
                buffer.Append(Seperator);
            }
            
            string ret = buffer.ToString();
            // TrimEnd removes the trailing separator and also any separator characters ending the
            // last value.
            return ret.TrimEnd(Seperator);
        }

        protected string GetClassReg(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            foreach (string n in m_numberingclasses)
            {
                Regex r = new Regex(n);
                if (r.IsMatch(value))
                    return n;
            }
            return null;
        }
    }
}
