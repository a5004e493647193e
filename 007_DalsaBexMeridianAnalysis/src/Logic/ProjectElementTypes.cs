/*
 * Lists and looks up element types by merging a project's own types with the defaults from
 * application settings, with the project winning on a name clash. GetTypes and GetTypeNames only
 * read, while Find goes through GetElementType, which can seed the project's type list or add
 * cloned defaults to it. ChangeCategory changes a type's category and moves the project's elements
 * of that type between the RFP element list and the outline element list. Each moved element gets
 * an attribute set built from a template, and attribute values are carried over by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class ProjectElementTypes
    {
        Project m_project;
        /// <summary>
        /// Static because MatchStatic takes only the candidate element, so GetTypes stores the name
        /// to match here first. The field is shared by every instance.
        /// </summary>
        private static ElementType m_matchtype;

        internal ProjectElementTypes(Project project)
        {
            m_project = project;
        }

        internal List<ElementType> GetTypes()
        {
            List<ElementType> types = new List<ElementType>();
            // Project types go in first, so on a name clash the project's entry is kept and the
            // default is skipped.
            types.AddRange(m_project.Data.ElementTypes);
            foreach (ElementType type in Properties.Settings.Default.ElementTypes)
            {
                // Must be set before each Find call, since MatchStatic reads it. Only defaults are
                // checked, so duplicate names already in the project list stay.
                m_matchtype = type;
                if (types.Find(MatchStatic) == null)
                {
                    types.Add(type);
                }
            }

            // A null default is never matched by MatchStatic and gets added, so this pass is what
            // strips nulls and nameless types from the result.
            types.RemoveAll(IsBlank);
            return types;
        }

        /// <summary>
        /// Goes through GetTypes, so names come out in the same order: project types first, then
        /// the defaults that were added.
        /// </summary>
        internal List<string> GetTypeNames()
        {
            return GetTypes().ConvertAll<string>(delegate(ElementType eletype) { return eletype.Name; });
        }

        /// <summary>
        /// Seeds an empty project with the default types, then looks the name up in the project and
        /// falls back to the defaults. A default that is found is cloned into the project, and the
        /// clone is returned. Null means neither list has the name.
        /// </summary>
        internal static ElementType GetElementType(ProjectData project, string strType)
        {
            ElementType elementType = null;

            // An empty project gets a copy of every default type before the lookup. After that,
            // defaults are only added one at a time on a miss.
            if (project.ElementTypes.IsNullOrEmpty())
            {
                Properties.Settings.Default.ElementTypes.CopyTo(project.ElementTypes);
            }

            elementType = project.ElementTypes.GetByName(strType);
            if (elementType == null)
            {
                elementType = Properties.Settings.Default.ElementTypes.GetByName(strType);

                if (elementType != null)
                {
                    // The clone keeps later edits to the project's type from changing the shared
                    // settings object.
                    elementType = (ElementType)elementType.Clone();
                    project.ElementTypes.Add(elementType);
                }
            }

            return elementType;
        }

        /// <summary>
        /// Unlike GetTypes, this can change the project's type list.
        /// </summary>
        internal ElementType Find(string strTypeName)
        {
            return GetElementType(m_project.Data, strTypeName);
        }

        protected static bool IsBlank(ElementType eletype)
        {
            if (eletype == null) return true;
            if (String.IsNullOrEmpty(eletype.Name))return true;
            return false;
        }

        protected static bool MatchStatic(ElementType eletype)
        {
            if (m_matchtype == null || eletype == null) { return false; }
            return eletype.Name == m_matchtype.Name;
        }

        /// <summary>
        /// The category is changed even when there is no project. Categories other than the two
        /// handled cases move no elements.
        /// </summary>
        public void ChangeCategory(ElementType elementType, DataTypeCategory category)
        {
            if (elementType.Category == category) return;
            elementType.Category = category;
            if (m_project == null) return;
            switch (elementType.Category)
            {
                case DataTypeCategory.OutlineHeading:
                    // ToList takes a snapshot, because the loop removes items from RfpElements
                    // while it runs.
                    foreach (var element in m_project.Data.RfpElements.Where(e => e.Type == elementType.Name).ToList())
                    {
                        var projElement = new ProjectElement()
                        {
                            Text = element.Text,
                            ID = element.ID,
                            Location = element.Location,
                            PageNum = element.PageNum,
                            FileId = element.FileId,
                            Type = elementType.Name,
                        };

                        // The template is any existing outline element of this type. After the
                        // first pass it can be an element moved earlier in this same loop. For
                        // example, with three RFP elements of a type and no outline elements, only
                        // the first takes the settings defaults.
                        var projType = m_project.Data.Elements.FirstOrDefault(e => e.Type == elementType.Name);
                        if (projType == null)
                        {
                            new ElementAttributeCollection(Properties.Settings.Default.Attributes
                                .Where(attr => attr.Category == DataTypeCategory.OutlineHeading))
                                .CopyTo(projElement.Attributes, projElement.Type,false);
                        }
                        else
                        {
                            projType.Attributes.CopyTo(projElement.Attributes, projElement.Type, false);
                        }

                        // Only source attributes whose name exists in the new category's set keep
                        // their value. The others are dropped.
                        foreach (var attr in element.Attributes)
                        {
                            var proAttr = projElement.Attributes.GetByName(attr.Name, elementType.Category);
                            if (proAttr != null)
                            {
                                proAttr.Value = attr.Value;
                            }
                        }

                        // Only outline elements get the type's style. The RFP branch has no
                        // matching step.
                        projElement.Outline.Style = elementType.Style;
                        projElement.IsSelected = true;
                        m_project.Data.Elements.Add(projElement);
                        // Adding before removing means the element is always held in at least one
                        // list.
                        m_project.Data.RfpElements.Remove(element);
                    }
                    break;
                case DataTypeCategory.RfpElement:
                    foreach (var element in m_project.Data.Elements.Where(e => e.Type == elementType.Name).ToList())
                    {
                        RfpElement rfpElement = new RfpElement()
                        {
                            Text = element.Text,
                            ID = element.ID,
                            Location = element.Location,
                            PageNum = element.PageNum,
                            FileId = element.FileId,
                            Type = elementType.Name,
                        };

                        // This mirrors the outline branch: an existing RFP element of this type,
                        // including one just moved, serves as the attribute template.
                        var rfpType = m_project.Data.RfpElements.FirstOrDefault(e => e.Type == elementType.Name);

                        if (rfpType == null)
                        {
                            new ElementAttributeCollection(Properties.Settings.Default.Attributes
                                .Where(attr => attr.Category == DataTypeCategory.RfpElement))
                                .CopyTo(rfpElement.Attributes, rfpElement.Type, false);
                        }
                        else
                        {
                            rfpType.Attributes.CopyTo(rfpElement.Attributes, rfpElement.Type, false);
                        }

                        foreach (var attr in element.Attributes)
                        {
                            var rfpAttr = rfpElement.Attributes.GetByName(attr.Name, elementType.Category);
                            if (rfpAttr != null)
                            {
                                rfpAttr.Value = attr.Value;
                            }
                        }

                        rfpElement.IsSelected = true;
                        m_project.Data.RfpElements.Add(rfpElement);
                        // This removal matches the ToList snapshot taken above, which keeps the
                        // loop's enumeration valid.
                        m_project.Data.Elements.Remove(element);
                    }
                    break;
            }
        }
    }

}
