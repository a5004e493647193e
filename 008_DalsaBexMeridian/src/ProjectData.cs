using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DalsaBex.Meridian.Generics;

// ReSharper disable once CheckNamespace
namespace DalsaBex.Meridian
{
    /// <summary>
    /// Classname: ProjectData.cs
    /// Purpose: Container for Project Data used in MeridianML.NET and Meridian. 
    /// Contains all data elements to describe a Project including files, elements, element types, etc.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ProjectData : BaseEntity<ProjectData>
    {
        #region Constants

        public const int MAX_AUTONUMBER_DEFS = 8;
        public const int PRODUCT_XML_REVISION = 3;

        #endregion

        #region Private Instance variables
        private ProjectDataFileCollection files;
        private ElementCollection elements;
        private RfpElementCollection rfpelements;
        private ElementTypeCollection elementTypes;
        private string title;
        private int revision;
        private bool isAutoNumbered = true;
        private bool isHilightElements = true;
        private bool isReadOnly;
        private ProjectView projectView;
        private AutoNumberDefinition[] autoNumberDefinitions = new AutoNumberDefinition[MAX_AUTONUMBER_DEFS];
        private AuditLog auditLog;
        #endregion

        #region Constructors
        public ProjectData()
        {
            
        }


        /// <summary>
        /// Creates a project data with predefined element types
        /// </summary>
        /// <param name="elementTypes">Element types to be used for this project</param>
        public ProjectData(ElementTypeCollection elementTypes)
        {
            revision = PRODUCT_XML_REVISION;
            if (elementTypes != null)
            {
                elementTypes.CopyTo(ElementTypes);
            }
        }

        #endregion

        #region Public Instance Properties

        [XmlArray(ElementName = "Files"), XmlArrayItem("File", IsNullable = false)]
        public ProjectDataFileCollection Files
        {
            get
            {
                return files ?? (files = new ProjectDataFileCollection());
            }
            set
            {
                files = value;
            }
        }

        [XmlArray(ElementName = "Elements"), XmlArrayItem("Element", IsNullable = false)]
        public ElementCollection Elements
        {
            get
            {
                return elements ?? (elements = new ElementCollection(this));
            }
            set
            {
                elements = value;
            }
        }

        [XmlArray(ElementName = "RfpElements"), XmlArrayItem("RfpElement", IsNullable = false)]
        public RfpElementCollection RfpElements
        {
            get
            {
                return rfpelements ?? (rfpelements = new RfpElementCollection(this));
            }
            set
            {
                rfpelements = value;
                OnPropertyChanged(() => RfpElements);
            }
        }

        [XmlArray(ElementName = "ElementTypes"), XmlArrayItem("ElementType", IsNullable = false)]
        public ElementTypeCollection ElementTypes
        {
            get
            {
                return elementTypes ?? (elementTypes = new ElementTypeCollection());
            }
            set
            {
                if (ReferenceEquals(elementTypes, value))
                {
                    return;
                }
                elementTypes = value;
                OnPropertyChanged(() => ElementTypes);
            }
        }

        public AuditLog AuditLog
        {
            get { return auditLog ?? (auditLog = new AuditLog(this)); }
            set
            {
                if (ReferenceEquals(auditLog, value))
                {
                    return;
                }
                auditLog = value;
                OnPropertyChanged(() => AuditLog);
            }
        }

        [XmlAttribute(AttributeName = "Title")]
        public string Title
        {
            get
            {
                return title ?? String.Empty;
            }
            set
            {
                title = value;
                OnPropertyChanged(() => Title);
            }
        }

        [XmlAttribute(AttributeName = "Revision")]
        public int Revision
        {
            get
            {
                return revision;
            }
            set
            {
                revision = value;
            }
        }

        [XmlAttribute]
        public bool IsAutoNumbered
        {
            get
            {
                return isAutoNumbered;
            }
            set
            {
                isAutoNumbered = value;
                OnPropertyChanged(() => IsAutoNumbered);
            }
        }

        [XmlAttribute(AttributeName = "HilightElements")]
        [DefaultValue(true)]
        public bool HilightElements
        {
            get
            {
                return isHilightElements;
            }
            set
            {
                isHilightElements = value;
                OnPropertyChanged(() => HilightElements);
            }
        }

        public AutoNumberDefinition[] AutoNumberDefs
        {
            get
            {
                return autoNumberDefinitions;
            }
            set
            {
                autoNumberDefinitions = value;
            }
        }

        public ProjectView View
        {
            get
            {
                return projectView ?? (projectView = new ProjectView());
            }
            set
            {
                projectView = value;
            }
        }

        /// <summary>
        /// True if the project file is read only!
        /// </summary>
        public bool ReadOnly
        {
            get { return isReadOnly; }
        }

        #endregion

        #region Public Instance Methods

        /// <summary>
        /// Checks if this project is older than the highest version known to MeridianML
        /// </summary>
        /// <returns>True if it must be updated.</returns>
        public bool IsUpdateRequired
        {
            get
            {
                return (Revision < PRODUCT_XML_REVISION);
            }
        }


        /// <summary>
        /// Creates a product data object from the passed XML string
        /// </summary>
        /// <param name="strXml">The XML that should be deserialized to a project data object</param>
        /// <returns>The deserialized <see cref="ProjectData"/>object instance.</returns>
        /// <exception cref="InvalidOperationException"></exception>
		public static ProjectData Load(String strXml)
        {
            ProjectData prodObj;
            XmlTextReader xmlRdr = null;
            try
            {
                var xs = new XmlSerializer(typeof(ProjectData)); //Initial XML serializer
                xmlRdr = new XmlTextReader(new StringReader(strXml)) { XmlResolver = null }; //Get the string
                prodObj = (ProjectData)xs.Deserialize(xmlRdr); //Deserialize string into ProductObj   
            }
            catch (InvalidOperationException) //For bad deserialization formatting
            {
                throw;
            }
            finally
            {
                if (xmlRdr != null) xmlRdr.Close();
            }
            return prodObj;
        }

        /// <summary>
        /// Loads a project from the passed file.
        /// </summary>
        /// <param name="strFileName">The name of a file to be loaded.</param>
        /// <returns>The <see cref="ProjectData"/> object instance that has been loaded from the file.</returns>
		public static ProjectData LoadFromFile(string strFileName)
        {
            ProjectData prodObj;
            XmlReader xmlRdr = null;
            try
            {
                var xs = new XmlSerializer(typeof(ProjectData)); //Initial XML serializer
                xmlRdr = new XmlTextReader(strFileName) { XmlResolver = null }; //Get the string
                prodObj = (ProjectData)xs.Deserialize(xmlRdr); //Deserialize string into ProductObj   
                prodObj.isReadOnly = ProjectDataFile.IsFileReadOnly(strFileName);
            }
            catch (InvalidOperationException)//For bad deserialization formatting
            {
                throw;
            }
            finally
            {
                if (xmlRdr != null) xmlRdr.Close();
            }
            return prodObj;
        }

        public void Save(MemoryStream memoryStream)
        {

            try
            {
                var xmlSerializer = new XmlSerializer(typeof(ProjectData));
                var settings = new XmlWriterSettings
                {
                    Encoding = System.Text.Encoding.UTF8,
                    Indent = false,
                    OmitXmlDeclaration = false
                };

                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings))
                {
                    xmlSerializer.Serialize(xmlWriter, this);
                    xmlWriter.Flush();
                }
                
                memoryStream.Seek(0, SeekOrigin.Begin);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceWarning("Error saving project to XML: {0}", ex.ToString());
                throw;
            }
        }
        /// <summary>
        /// Serializes this project object to an xml file.
        /// </summary>
        /// <param name="strFileName">Name of the file to create or overwrite</param>
        /// <returns>Returns 1. If this project is readonly nothing is written.</returns>
        public int Save(string strFileName)
        {
            TextWriter writer = null;
            try
            {
                if (isReadOnly)
                    return 1;
                var serializer = new XmlSerializer(typeof(ProjectData));

                using (writer = new StreamWriter(strFileName))
                {
                    serializer.Serialize(writer, this);
                }

            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
            return 1;
        }

        public bool UpdateVersion(string filemane)
        {
            if (!IsUpdateRequired)
                return false;
            UpdateTo2();
            UpdateTo3(filemane);
            return true;
        }


        private void UpdateTo3(string filename)
        {
            if (Revision >= PRODUCT_XML_REVISION)
                return;
            Revision = PRODUCT_XML_REVISION;

            System.IO.File.Copy(filename, filename + ".backup", true); //backup for fall back
            try
            {
                // read ProjectData ID which has been added in this revision
                var doc = new XmlDocument { XmlResolver = null };
                doc.Load(filename);
                var xProjectId = doc.SelectSingleNode("//ProjectData/@ID");
                Guid pId;
                if (xProjectId != null && !String.IsNullOrEmpty(xProjectId.InnerText) && Guid.TryParse(xProjectId.InnerText, out pId))
                {
                    ID = pId;
                }
            }
            catch (Exception)
            {

            }

            // read reference attributes and create ReferenceIds
            try
            {
                foreach (ProjectElement pelem in Elements)
                {
                    foreach (ElementAttribute refattr in pelem.Attributes.Where(attr => attr.DataType == ElementAttributeCollection.DataTypes.Reference && !attr.Value.IsNullOrEmpty()))
                    {
                        // sample: "GUID1;GUID2"
                        Guid refId;
                        pelem.ReferenceIds.AddRange(refattr.Value.Split(';').Where(s => Guid.TryParse(s, out refId)).Select(s => new Guid(s)));
                    }
                    // remove reference attributes
                    for (int i = pelem.Attributes.Count - 1; i > -1; i--)
                    {
                        if (pelem.Attributes[i].DataType == ElementAttributeCollection.DataTypes.Reference)
                            pelem.Attributes.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void UpdateTo2()
        {
            //Check if update required
            if (Revision != 0)
                return;
            //Update from Revision 0
            try
            {
                Revision = 2; //Set new version number

                //Add new GUID IDs to all project data files 
                //..... and to the project elements FileId accordingly.
                foreach (ProjectDataFile pdf in Files)
                {
                    var g = Guid.NewGuid();
                    pdf.ID = g;
                    if (pdf.Type != ProjectDataFileType.Document)
                        continue;
                    //update the FileId of all project elements
                    foreach (ProjectElement elem in Elements)
                    {
                        elem.FileId = g.ToString();
                    }

                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
        }



        #endregion
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ProjectDataFile : BaseEntity<ProjectDataFile>
    {
        /// <summary>
        /// Constructor for ProjectDataFile 
        /// </summary>
        public ProjectDataFile()
        {
            
        }

        /// <summary>
        /// Overloaded ProjectDataFile constructor to create a new data file class of type fileType
        /// </summary>
        /// <param name="fileType">Type of file</param>
        public ProjectDataFile(ProjectDataFileType fileType)
        {
            Type = fileType;
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Overloaded ProjectDataFile constructor to create a new data file class of type fileType
        /// with an Item Identifier and a file path.
        /// </summary>
        /// <param name="dataFilePath">Data file URL.</param>
        /// <param name="fileType">The <see cref="ProjectDataFileType"/>for this instance.</param>
        /// <param name="associatedItemId">Item identifier</param>
        public ProjectDataFile(string dataFilePath, ProjectDataFileType fileType, string associatedItemId)
        {
            Type = fileType;
            Url = dataFilePath;
            ItemId = associatedItemId;
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// This is the URL of the data file. It is limited to a string.
        /// </summary>
        [XmlAttribute]
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                if (url != value)
                {
                    url = value;
                    OnPropertyChanged(() => Url);
                    FileName = string.IsNullOrEmpty(url) ? url : Path.GetFileName(url);
                }

            }
        }

        /// <summary>
        /// Returns the name of the file, without path.
        /// </summary>
        /// <remarks>This property will never get serialized to XML.</remarks>
        [XmlIgnore]
        public string FileName
        {
            get
            {
                return filename;
            }
            private set
            {
                if (filename != value)
                {
                    filename = value;
                    OnPropertyChanged(() => FileName);
                }
            }
        }

        /// <summary>
        /// This element is used to hold a description of the data file type.
        /// </summary>
        [XmlAttribute]
        public ProjectDataFileType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// The ID of the MeridianML Item that this XmlDataFile represents.
        /// Storyboard data files require such an ID, so multiple common items (such as multiple storyboards)
        /// are stored in ProjectDataFiles each with a different data file.
        /// </summary>
        [XmlAttribute]
        public string ItemId
        {
            get
            {
                return itemId;
            }
            set
            {
                itemId = value;
            }
        }

        [XmlAttribute]
        public Guid FileId
        {
            get { return ID; }
            set
            {
                ID = value;
            }
        }

        public FileSource SourceInfo
        {
            get
            {
                return sourceInfo;
            }
            set
            {
                sourceInfo = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(true)]
        public bool WasOpenOnClose
        {
            get { return wasOpenOnClose; }
            set { wasOpenOnClose = value; }
        }





        /// <summary>
        /// Determines if a file is read only.
        /// </summary>
        /// <param name="fileName"> Name of the file to check</param>
        /// <returns>True if file is read only</returns>
        public static bool IsFileReadOnly(string fileName)
        {
            try
            {
                // Get the file's attributes.
                return (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0;
            }
            catch (Exception)
            {
                return true;
            }
        }

#pragma warning disable 109
        /// <summary>
        /// Notify any observers that the value for a given property has changed
        /// </summary>
        /// <param name="propertyName"></param>
        [Obsolete("Warning Not Implemented in ObservableCollection")]
        protected void NotifyPropertyValueChanged(string propertyName)
        {
            if (Collection == null) return;

            TypeDescriptor.GetProperties(this);

        }
#pragma warning restore 109

        #region Private Instance Variables
        private ProjectDataFileType type;
        private string itemId;
        private string filename;
        private string url;
        private FileSource sourceInfo;
        private bool wasOpenOnClose = true;

        public const string DataFileExtension = "mpml";
        public const string TemplateFileExtension = "mpmlt";
        #endregion

    }

    /// <summary>
    /// Provides source server information and an Xml node containing file information from the source server.
    /// </summary>
    /// <remarks>
    /// This information allows a Meridian with access to the XrPage server to locate, download, and open storyboards
    /// and sets based on their GUID identifier when sensing the remote file is old and needs to be upgraded.
    /// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FileSource
    {
        /// <summary>
        /// Parameterless constructor for serialization
        /// </summary>
        public FileSource()
        {
        }
        /// <summary>
        /// Constructor, creates a new FileSource instance with the specified StoreUrl and FileInfo.
        /// </summary>
        /// <param name="strServerUrl">URL of the source server, including the complete address to the XrPage web application's directory.</param>
        /// <param name="xInfo">Xml Node of server information file returned from server</param>
        public FileSource(string strServerUrl, System.Xml.XmlNode xInfo)
        {
            _strStoreUrl = strServerUrl;
            _xFileInfo = xInfo;
        }

        /// <summary>
        /// URL of the source server, not including the file name.
        /// </summary>
        public string StoreUrl
        {
            get { return _strStoreUrl; }
            set { _strStoreUrl = value; }
        }

        /// <summary>
        /// Xml Node of file information from the source server which indicates the GUID identifier of the file, its description, its name, and other relevant information.
        /// </summary>
        public System.Xml.XmlNode FileInfo
        {
            get { return _xFileInfo; }
            set { _xFileInfo = value; }
        }

        // field for server url
        private string _strStoreUrl;

        // field for file xml node
        private System.Xml.XmlNode _xFileInfo;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ProjectDataFileCollection : BaseEntityCollection<ProjectDataFile>
    {
        public ProjectDataFileCollection()
        {
            
        }

        public ProjectDataFileCollection(ProjectData project, IEnumerable<ProjectDataFile> collection)
            : base(project, collection)
        {
        }


        #region INSTANCE PROPERTIES
        /// <summary>
        /// Returns The project File
        /// </summary>
        public ProjectDataFile TheProjectFile
        {
            get
            {
                return this.FirstOrDefault(f => f.Type == ProjectDataFileType.Data);
            }
        }

        #endregion

        #region INSTANCE METHODS
        public ProjectDataFile GetByFileId(string fileId)
        {
            Guid gId;
            if (!Guid.TryParse(fileId, out gId))
                return null;
            if (Items != null)
                return Items.FirstOrDefault(f => f.ID == gId);
            return null; 

        }

        /// <summary>
        /// Returns a <see cref="ProjectDataFileCollection"/> which contains all files of a specific 
        /// <see cref="ProjectDataFileType"/>
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ProjectDataFileCollection SubSet(ProjectDataFileType type)
        {
            return Items == null ? null : new ProjectDataFileCollection(Project, this.Where(f => f.Type == type));
        }

        /// <summary>
        /// Adds a new datafile to the collection.
        /// </summary>
        /// <param name="dataFilePath"></param>
        /// <param name="projectDataFileType"></param>
        /// <param name="associatedItemId"></param>
        /// <returns></returns>
        public ProjectDataFile Add(string dataFilePath, ProjectDataFileType projectDataFileType, string associatedItemId)
        {
            if ((projectDataFileType == ProjectDataFileType.Storyboard) && string.IsNullOrEmpty(associatedItemId))
                throw new ArgumentException("Storyboard data files must have an associated Id!");
            // check if an identical file can be found
            ProjectDataFile existingFile = Find(dataFilePath, projectDataFileType, associatedItemId);

            if (existingFile != null)
                return existingFile;
            // create a new file
            var newFile = new ProjectDataFile(dataFilePath, projectDataFileType, associatedItemId);
            Add(newFile);
            return newFile;
        }

        /// <summary>
        /// Removes a certain data file from the collection
        /// </summary>
        /// <param name="fileName"></param>
        public void Remove(String fileName)
        {
            ProjectDataFile projectDataFile = Find(fileName, ProjectDataFileType.Document, null);
            if (projectDataFile != null)
                Remove(projectDataFile);
        }

        /// <summary>
        /// Searches first by URL, then type, then optional associated Item Id
        /// </summary>
        /// <param name="fileUrl">Url of the data file to find</param>
        /// <param name="projectDataFileType">The <see cref="ProjectDataFileType"/> to find</param>
        /// <param name="associatedItemId">Optional item Id to locate in the XmlDataFile</param>
        public ProjectDataFile Find(string fileUrl, ProjectDataFileType projectDataFileType, string associatedItemId)
        {
            if (this.IsNullOrEmpty())
                return null;
            if (!string.IsNullOrEmpty(associatedItemId))
                return this.FirstOrDefault(f => f.Url == fileUrl && f.Type == projectDataFileType && f.ItemId == associatedItemId);
            else
                return this.FirstOrDefault(f => f.Url == fileUrl && f.Type == projectDataFileType);
        }

        /// <summary>
        /// Finds a certain datafile in the collection
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <param name="projectDataFileType"></param>
        /// <returns></returns>
        public ProjectDataFile Find(String fileUrl, ProjectDataFileType projectDataFileType)
        {
            return Find(fileUrl, projectDataFileType, null);
        }

        #endregion
    }

    /// <summary>
    /// A collection of <see cref="ProjectElement"/>s. Provides help methods for accessing, editing, and converting collection data.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class ElementCollection : BaseEntityCollection<ProjectElement>
    {
        

        public ElementCollection(ProjectData project) : base(project)
        {
        }

        public ElementCollection(ProjectData project, IEnumerable<ProjectElement> collection) : base(project, collection)
        {
        }


        /// <summary>
        /// Parameterless constructor for serialization
        /// </summary>
        [Obsolete("For Deserialization Only!")]
        internal ElementCollection()
        {
        }

        /// <summary>
        /// Returns the index of an element determined by its <see cref="Guid"/>
        /// </summary>
        /// <param name="elementId">An id that identifies the project element</param>
        /// <returns>Returns the index of the element with this Id. It is not a BaseEntity Index.
        /// Returns -1 if element is not found in the collection</returns>
        public Int32 IndexOf(Guid elementId)
        {
            if (elementId == default(Guid))
                return -1; 
            var pe = GetById(elementId);
            if (pe != null)
                return IndexOf(pe);
            return -1;
        }

        /// <summary>
        /// Set of MeridianML.NET.Elements to move after another
        /// </summary>
        /// <param name="sourceIds">The set of ProjectElements that need to be moved</param>
        /// <param name="newIndex">The new index in the collection</param>
        /// <returns>Returns true if index has been changed</returns>
        public bool Move(List<Guid> sourceIds, Int32 newIndex)
        {
            // test for valid input
            if (sourceIds.IsNullOrEmpty())
                return false;

            // move the source project elements behind the new index
            for (int pos = 0; pos < sourceIds.Count; pos++)
            {
                int i = IndexOf(sourceIds[pos]);
                if (i == -1 || i == newIndex)
                    continue; // this item does not exist or is already in place
                try
                {
                    int t = ((i - newIndex) < 0 ? newIndex : newIndex + pos + 1);
                    if (t < Count)
                        MoveItem(i, t);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // index out of range, do nothing
                    System.Reflection.MethodBase.GetCurrentMethod();
                }
            }
            return true;
        }




        public ElementAttributeCollection GetAttributesInUse()
        {
            var eac = new ElementAttributeCollection();

            foreach (var ea in Items
                                .SelectMany(pe => pe.Attributes
                                            .Where(t => eac.GetByName(t.Name, t.Category) == null)))
                eac.Add((ElementAttribute)ea.Clone());

            return eac;
        }

        public string ToIdString()
        {
            return this.Aggregate(String.Empty, (current, pe) => current + pe.ElementID + ";").TrimEnd(';');
        }

        public override string ToString()
        {
            return
                this
                    .Aggregate(String.Empty, (current, pe) => current + pe + "\r\n")
                    .TrimEnd('\n')
                    .Trim('\r');
        }

        public string ToString(String strPropertyName)
        {
            var elements = new HashSet<string>();

            var sof = new System.Text.StringBuilder();
            foreach (ProjectElement pe in this)
            {
                string refVal = pe.GetReferenceValue();
                elements.Add(String.IsNullOrEmpty(refVal) ? pe.ToString() : refVal);
            }
            foreach (var line in elements)
                sof.AppendLine(line);

            return sof.ToString().TrimEnd('\r', '\n'); // remove trailing EOLs
        }


        public delegate void ElementAttributeValueChangedEventHandler(object sender, ElementAttributeValueChangedEventArgs e);
        public event ElementAttributeValueChangedEventHandler ElementAttributeValueChanged;

        #region Nested type: ElementAttributeValueChangedEventArgs

        public class ElementAttributeValueChangedEventArgs : EventArgs
        {
            private readonly string _strAttributeName = string.Empty;
            private readonly string _strEleId;

            public ElementAttributeValueChangedEventArgs(string strAttributeName, string strElementId)
            {
                _strAttributeName = strAttributeName;
                _strEleId = strElementId;
            }

            public virtual string AttributeName
            {
                get { return _strAttributeName; }
            }

            public virtual string ElementId
            {
                get { return _strEleId; }
            }
        }

        #endregion
public virtual void OnElementAttributeValueChanged(ElementAttributeValueChangedEventArgs e)
{
 if(ElementAttributeValueChanged != null)
  ElementAttributeValueChanged(this, e);
}

		protected override void InsertItem(int index, ProjectElement item) {
			item.Collection = this;
			base.InsertItem(index, item);
		}
    }
}
