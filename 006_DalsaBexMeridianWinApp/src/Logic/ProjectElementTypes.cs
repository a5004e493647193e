/*
 * Builds the list of element types available to a project by combining the project's own types
 * with the defaults in application settings, and looks up a single type by name, with the project
 * taking precedence over the defaults.
 */
using System.Collections.Generic;
using DalsaBex.Meridian.WinApp.Properties;


namespace DalsaBex.Meridian.WinApp.Logic
{
    class ProjectElementTypes
    {
        Project m_project;

        internal ProjectElementTypes(Project project)
        {
            m_project = project;
        }

        internal List<ElementType> GetTypes()
        {
            List<ElementType> lsType = new List<ElementType>();
            lsType.AddRange(m_project.Data.ElementTypes);

            foreach(ElementType eletype in Settings.Default.ElementTypes)
            {
                // MatchStatic reads this static field, so it must be set before each Find call;
                // for example, project types {Note} and settings {Note, Task} give Note from the
                // project plus Task from settings.
                m_matchtype = eletype;
                if (lsType.Find(MatchStatic) == null)
                    lsType.Add(eletype);
            }

            // do not list blank elements
            lsType.RemoveAll(IsBlank);

            return lsType;
        }

        internal List<string> GetTypeNames()
        {
            List<ElementType> lsType = GetTypes();

            return lsType.ConvertAll<string>(delegate(ElementType eletype)
            {
                return eletype.Name;
            });
        }



        internal static ElementType GetElementType(ProjectData project, string strType)
        {
            ElementType eletype = null;

            eletype = project.ElementTypes.GetByName(strType);
            // A name missing from the project falls back to the settings list.
            if (eletype == null)
                return Settings.Default.ElementTypes.GetByName(strType);
            else
                return eletype;
        }

        internal ElementType Find(string strTypeName)
        {
            return GetElementType(m_project.Data, strTypeName);
        }

        protected static bool IsBlank(ElementType eletype)
        {
            return (eletype == null)  || ( string.IsNullOrEmpty(eletype.Name) );
        }

        static ElementType m_matchtype;
        /// <summary>
        /// Compares names with the string equality operator, so matching is case-sensitive, and a
        /// null on either side never matches.
        /// </summary>
        protected static bool MatchStatic(ElementType eletype)
        {
            if (m_matchtype == null || eletype == null)
                return false;

            return (eletype.Name == m_matchtype.Name);
        }

    }
}
