using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// The document-wide members of the XML location mark: attaching the Solicitation schema and
    /// removing every mark.
    /// </summary>
    partial class LocationMrkXml
    {
        /// <summary>
        /// Deletes every Section node and the Solicitation root of the document; the text they
        /// marked stays.
        /// </summary>
        public static void Clean(Word._Document wdDoc)
        {
            if (wdDoc == null) return;
            Word.XMLNodes oNodes = wdDoc.XMLNodes;
            // Iterating from the end keeps the remaining indexes valid while nodes are deleted.
            for (int n = oNodes.Count; n > 0; n--)
            {
                Word.XMLNode oNode = oNodes[n];
                if (oNode != null && oNode.NamespaceURI == NAME_SPACE
                    && (oNode.BaseName == SECTION_NODE || oNode.BaseName == ROOT_NODE))
                    oNode.Delete();
            }
        }

        /// <summary>
        /// Attaches the Solicitation schema to the document and adds its root node. A document
        /// that has the schema keeps it; its id is then returned, replaced by gFileId when that is
        /// given and differs.
        /// </summary>
        /// <returns>The document's id</returns>
        protected static Guid ApplyXsd(Word._Document wdDoc, Guid gFileId)
        {
            if (wdDoc == null) return Guid.Empty;

            foreach (Word.XMLSchemaReference wdSchema in wdDoc.XMLSchemaReferences)
            {
                if (wdSchema.NamespaceURI == NAME_SPACE)
                {
                    Guid fileId = GetDocId(wdDoc);
                    if (gFileId != Guid.Empty && fileId != gFileId)
                        fileId = SetDocId(wdDoc, gFileId);
                    return fileId;
                }
            }

            Object oMissing = System.Reflection.Missing.Value;
            Object oAlias = NAME_SPACE_ALIAS;
            Object oDocument = wdDoc;
            Word.XMLNamespace wdNamespace;
            try
            {
                wdNamespace = wdDoc.Application.XMLNamespaces.Add(NAME_SPACE_PATH, ref oMissing, ref oAlias, false);
            }
            catch (COMException)
            {
                // Word cannot resolve the namespace URL, so the schema beside the program is used.
                string strXsdPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), SOLICITATION_XSD);
                wdNamespace = wdDoc.Application.XMLNamespaces.Add(strXsdPath, ref oMissing, ref oAlias, false);
            }
            wdDoc.XMLSchemaReferences.AutomaticValidation = true;
            wdDoc.XMLSchemaReferences.AllowSaveAsXMLWithoutValidation = true;
            // The root node is added only once the schema is attached.
            wdNamespace.AttachToDocument(ref oDocument);
            return ApplyRootNode(wdDoc, gFileId);
        }
    }
}
