/*
 * Moves worksheet values into and out of Word documents through Open XML. UpdateCustomXml builds
 * an XML document from two value dictionaries and project data and writes it into a custom XML
 * part, found by its schema reference or newly created. It then gives every content control whose
 * tag GetCcTagName accepts a multiline text setting and, where absent, a data binding that points
 * at the matching element of that XML. GetOutlineContent and GetControlsContent read the other
 * way, collecting the content of tagged controls that are not showing placeholders. The binding
 * XPath and store item id must agree with the element names and item id written into the part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.CustomXmlDataProperties;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.OpenXml;
using Drawing = DocumentFormat.OpenXml.Drawing;
namespace DalsaBex.Meridian.Analysis.Logic
{
    public class WorksheetDataContext
    {
        // Worksheet Data Details
        private XNamespace Namespace = "urn:DalsaBex.Meridian.Worksheet.Data";

        /// <summary>
        /// Holds deep clones of controls' child elements plus the image data and hyperlink
        /// relationships they reference; each list is created on first get, so a getter never
        /// returns null, even after a setter was given null.
        /// </summary>
        public class OutlineContent
        {
            private List<DocumentFormat.OpenXml.OpenXmlElement> contentElements;
            public List<DocumentFormat.OpenXml.OpenXmlElement> ContentElements
            {
                get { return contentElements ?? ( contentElements = new List<OpenXmlElement>() ); }
                set { contentElements = value; }
            }
            private List<MediaPart> mediaParts;
            public List<MediaPart> MediaParts
            {
                get { return mediaParts ?? ( mediaParts = new List<MediaPart>() ); }
                set { mediaParts = value; }
            }
            private List<HyperlinkRelationship> hyperLinks;
            public List<HyperlinkRelationship> HyperLinks
            {
                get { return hyperLinks ?? ( hyperLinks = new List<HyperlinkRelationship>() ); }
                set { hyperLinks = value; }
            }

            /// <summary>
            /// A value type: copies share the same MemoryStream reference, but a stream assigned to
            /// a copy by FeedData does not reach the original.
            /// </summary>
            public struct MediaPart
            {
                public string ContentType;
                public string PartId;
                public MemoryStream DataStream;
                /// <summary>
                /// Walks the enum names and returns the first whose lowercase form occurs anywhere
                /// in ContentType, so image/png yields Png; the match is case-sensitive on
                /// ContentType, and no match throws ArgumentOutOfRangeException.
                /// </summary>
                public ImagePartType GetImageType()
                {
                    string[] names = Enum.GetNames( typeof( ImagePartType ) );
                    // Enum.GetNames and Enum.GetValues are both ordered by underlying value, so
                    // index i points at the same member in both arrays.
                    Array values = Enum.GetValues(typeof(ImagePartType));
                    for ( int i = 0; i < names.Length; i++ )
                    {
                        string name = names[i];
                        if ( this.ContentType.Contains( name.ToLower() ) )
                        {
                            return (ImagePartType)values.GetValue(i);
                        }
                    }
                    throw new ArgumentOutOfRangeException( "Unknown image type." );
                }
                /// <summary>
                /// Copies the whole image part into a new MemoryStream and rewinds it to position
                /// zero so the first reader starts at the first byte; any earlier DataStream is
                /// replaced.
                /// </summary>
                public void FeedData(ImagePart imagePart)
                {
                    DataStream = new MemoryStream();
                    using ( Stream stream = imagePart.GetStream( FileMode.Open, FileAccess.Read ) )
                    {
                        int bytesRead;
                        byte[] buffer = new byte[64 * 1024];
                        // Read returning 0 marks the end of the stream, and only bytesRead bytes
                        // are written, so a 75,536-byte image is copied as 65,536 bytes and then
                        // 10,000 bytes.
                        while ( ( bytesRead = stream.Read( buffer, 0, 64 * 1024 ) ) != 0 )
                        {
                            DataStream.Write( buffer, 0, bytesRead );
                        }
                    }
                    DataStream.Seek( 0, SeekOrigin.Begin );
                }
            }
        }
        /// <summary>
        /// Works on the LINQ to XML view of the main part: keeps controls with a properties
        /// element, no showing-placeholder marker and a tag accepted by IsOutCcTagName, then takes
        /// each one's first content element. Because Descendants is used, the first match anywhere
        /// under the control counts, nested controls included. The list is built in full before the
        /// first yield, but as an iterator nothing runs until enumeration starts.
        /// </summary>
        internal static IEnumerable<XElement> GetControlsContent(WordprocessingDocument doc)
        {
            var contentBlocks = ( doc.MainDocumentPart.GetXDocument().Root?.Descendants().Where(e => e.Name == W.sdt) ).
                       Select(contentControl => new { contentControl, properties = contentControl.Descendants().
                       FirstOrDefault( e => e.Name == W.sdtPr ) }).Where(a => a.properties != null).
                       Select(a => new { a.contentControl, a.properties, isShowPlaceholder =
                           a.properties.Descendants().FirstOrDefault(e => e.Name == W.showingPlcHdr) }).
                       Select(a => new { a.contentControl, a.properties, a.isShowPlaceholder, 
                           tag = a.properties.Descendants().FirstOrDefault(e => e.Name == W.tag)?.
                                     Attribute( W.val )?.Value } ).Where(a => a.isShowPlaceholder == null &&
                                     !a.tag.IsNullOrEmpty() && IsOutCcTagName( a.tag ) ).
                       Select(a => a.contentControl.Descendants().FirstOrDefault( e => e.Name == W.sdtContent ) ).
                       Where(contentblock => contentblock != null).ToList();
            foreach ( XElement contentblock in contentBlocks )
            {
                foreach ( XElement element in contentblock.Elements() )
                {
                    yield return element;
                }
            }
        }
        /// <summary>
        /// Order matters: the XML is built first, then stored in the part, and only then are
        /// controls bound to it. The first custom part whose schema references include the
        /// worksheet namespace is reused, so repeated calls overwrite one part instead of adding
        /// parts.
        /// </summary>
        internal void UpdateCustomXml(WordprocessingDocument doc, Dictionary<string, Tuple<StringBuilder, object>> attributeValuesDictionary,
                                      Dictionary<string, Tuple<StringBuilder, object>> valuesDictionary, ProjectData projectData)
        {
            // Generate XML
            var worksheetData = GetWorksheetData( attributeValuesDictionary, valuesDictionary, projectData );
            // Get or generate CustomXmlPart
            var customXmlPart = doc.MainDocumentPart.CustomXmlParts.Where(part => {
                return part.CustomXmlPropertiesPart != null && part.CustomXmlPropertiesPart.DataStoreItem != null &&
                       part.CustomXmlPropertiesPart.DataStoreItem.SchemaReferences != null && 
                       part.CustomXmlPropertiesPart.DataStoreItem.SchemaReferences.OfType<SchemaReference>().
                       Any(sref => (string)sref.Uri == Namespace.NamespaceName);
            }).FirstOrDefault() ?? GenerateCustomXmlPart( doc );
            // Save generated components
            using ( TextWriter writer = new Utf8StringWriter() )
            {
                worksheetData.Save( writer );
                // The stream is truncated before writing; without that, shorter new XML would
                // leave the tail of the previous XML after it and corrupt the part.
                using ( StreamWriter sw = new StreamWriter( customXmlPart.GetStream() ) )
                {
                    sw.BaseStream.SetLength( 0 );
                    // Write(object) writes the writer's ToString result, which holds the XML just
                    // saved into it.
                    sw.Write( writer );
                    sw.Close();
                }
            }
            // Map content controls with xml
            MapContentcontrols( doc );
        }
        /// <summary>
        /// Selects controls by the same tag and placeholder rules as GetControlsContent, but looks
        /// only at direct-child properties, tag and block-level content in the typed SDK model.
        /// Children are deep-cloned, so the result does not point back into doc.
        /// </summary>
        internal WorksheetDataContext.OutlineContent GetOutlineContent(WordprocessingDocument doc)
        {
            WorksheetDataContext.OutlineContent outlineContent = new WorksheetDataContext.OutlineContent();
            // Find the matching content control
            foreach ( SdtContentBlock contentblock in from contentControl in doc.ContentControls()
                                                            let properties = contentControl.Elements<SdtProperties>().FirstOrDefault()
                                                            where properties != null
                                                            select new 
                                                            {
                                                                ContentControl = contentControl,
                                                                Properties = properties,
                                                                ShowingPlaceholder = properties.Elements<ShowingPlaceholder>().FirstOrDefault()
                                                            } 
                                                            into tuple
                                                            select new
                                                            {
                                                                tuple,
                                                                tag = tuple.Properties.Elements<Tag>().FirstOrDefault()
                                                            } into cchead
                                                            where cchead.tuple.ShowingPlaceholder == null && cchead.tag != null
                                                            && !cchead.tag.Val.Value.IsNullOrEmpty() && IsOutCcTagName(cchead.tag.Val.Value)
                                                            select cchead.tuple.ContentControl.Elements<SdtContentBlock>().FirstOrDefault()
                                                            into contentblock
                                                            where contentblock != null
                                                            select contentblock)
            {
                outlineContent.ContentElements.AddRange(contentblock.ChildElements.Select(item => (OpenXmlElement)item.CloneNode(true)));
            }
            // Returns null rather than an empty OutlineContent when no matching control had child
            // elements.
            if ( outlineContent.ContentElements.IsNullOrEmpty() ) return null;
            // Search for images
            foreach ( OpenXmlElement contentElement in outlineContent.ContentElements )
            {
                // Only the first blip of each graphic is used, and its embed id is looked up among
                // the main part's child parts; a missing blip, an empty id or a part that is not
                // an image is skipped. Two drawings that both reference rId5 produce two
                // MediaParts with PartId rId5.
                foreach ( Drawing.GraphicData graphicData in contentElement.Descendants<Drawing.GraphicData>() )
                {
                    Drawing.Blip blip = graphicData.Descendants<Drawing.Blip>().FirstOrDefault();
                    if(blip == null) continue;
                    // Get the blip id
                    string embedId = blip.Embed?.Value;
                    if (embedId.IsNullOrEmpty()) continue;
                    // Get the image part
                    ImagePart imagePart = doc.MainDocumentPart.Parts.FirstOrDefault(
                        pa => pa.RelationshipId == embedId)?.OpenXmlPart as ImagePart;
                    if(imagePart == null) continue;
                    
                    var mediaPart = new WorksheetDataContext.OutlineContent.MediaPart{
                        // Add data
                        ContentType = imagePart.ContentType,
                        PartId = embedId
                    };
                    // Feed blob data
                    mediaPart.FeedData( imagePart );
                    // Added only after FeedData: Add stores a copy of the struct, so data fed
                    // afterwards would not reach the list.
                    outlineContent.MediaParts.Add( mediaPart );
                }
                // Find all hiperlink refeences
                foreach ( var link in contentElement.Descendants<Hyperlink>() )
                {
                    // When no relationship matches the hyperlink's id, FirstOrDefault yields null
                    // and that null is still added, so HyperLinks can contain null entries.
                    var hyperLinkRelationship = doc.MainDocumentPart.HyperlinkRelationships.FirstOrDefault( h => h.Id == (string)link.Id );
                    outlineContent.HyperLinks.Add(hyperLinkRelationship);
                }
            }
            return outlineContent;
        }
        /// <summary>
        /// After trimming leading whitespace, accepts a tag that starts with XRS_ and a literal
        /// asterisk, then a letter, then letters, digits, spaces, underscores, hyphens or dots. The
        /// name part is case-insensitive but the prefix is not, and a name starting with XML in any
        /// case is refused. XRS_*Summary passes, while XRS_Summary and XRS_*xml1 fail. Only the
        /// start is anchored, so trailing characters are ignored. A null tag throws inside the try
        /// and ends as false.
        /// </summary>
        private static bool IsOutCcTagName(string controlTag){
          Regex tagNameRegex = new Regex(@"^XRS_\*(?<TagName>(?i)(?!XML)[a-z][a-z0-9 _\-.]*)");
          try {
            controlTag = controlTag.TrimStart();
            if ( tagNameRegex.Match( controlTag ).Success ){
              return true;
            }
          }catch (Exception) {
            MethodBase.GetCurrentMethod();
          }
          return false;
        }
        /// <summary>
        /// Element names are the keys with spaces turned into underscores, and vertical tab
        /// characters in values become CRLF, so key Project Name with value A, vertical tab, B
        /// becomes a Project_Name element holding A, CRLF, B. Plain values come first, then
        /// attribute entries whose Item2 is ElementAttribute, with empty ones given the
        /// missing-value text.
        /// </summary>
        private XDocument GetWorksheetData(Dictionary<string, Tuple<StringBuilder, object>> attributeValuesDictionary,
                                           Dictionary<string, Tuple<StringBuilder, object>> valuesDictionary, ProjectData projectData)
        {
            XElement namedRanges = new XElement( Namespace + "Worksheet", valuesDictionary.Select(x =>
                                        new XElement(Namespace + x.Key.Replace(' ', '_'),
                                            x.Value.Item1.ToString().Replace(Convert.ToChar(0x0B).ToString(), "\r\n"))),
                                        attributeValuesDictionary.Where(x=>x.Value.Item2 is ElementAttribute).Select(x => {
                                            string valueString = x.Value.Item1.ToString();
                                            return new XElement(Namespace + x.Key.Replace(' ', '_'),
                                                valueString.IsNullOrEmpty() ? string.Format( DisplayStrings.MissingValueFormatString, x.Key )
                                                                            : valueString.Replace(Convert.ToChar(0x0B).ToString(), "\r\n"));
                                        }));
            // The other attribute entries hold semicolon-separated element GUIDs. One unparsable
            // id, including the empty piece left by a trailing semicolon in a;, throws
            // FormatException, which is caught, and the whole entry is dropped. If no project
            // element matches, the element is written empty.
            foreach ( var _ in from a in attributeValuesDictionary where !(a.Value.Item2 is ElementAttribute) select new {a} )
            {
                string valueString = _.a.Value.Item1.ToString();
                try{
                    // Parse element ids
                    List<string> elementIdsString = new List<string>( valueString.Split( ';' ) );
                    string namedRangeValue = ( valueString.IsNullOrEmpty() ? string.Format( DisplayStrings.MissingValueFormatString, _.a.Key )
                                                                               : GetReferenceText( elementIdsString.ConvertAll( Guid.Parse ), projectData ) );
                    namedRanges.Add( new XElement( Namespace + _.a.Key.Replace( ' ', '_' ), namedRangeValue ) );
                }catch(FormatException){}
            }
            // The Meridian root wrapping the Worksheet element is the path that the data binding
            // XPath in MapContentcontrols expects.
            return new XDocument( new XDeclaration( "1.0", "utf-8", "yes" ),
                                  new XComment( "Meridian Project Worksheet Data" ),
                                  new XElement( Namespace + "Meridian", namedRanges ) );
        }

        /// <summary>
        /// Collects matching RFP elements first, then matching project elements, in the order of
        /// those collections rather than the order of elementIds. The HashSet drops repeated texts,
        /// so texts A, B and A give two entries separated by a blank line. Returns null when no
        /// element matches.
        /// </summary>
        private string GetReferenceText(ICollection<Guid> elementIds, ProjectData projectData)
        {
            HashSet<string> textlines = new HashSet<string>();
            List<IElementBase> selectedElements = new List<IElementBase>(
                projectData.RfpElements.Where(e => elementIds.Contains(e.ID)));
            selectedElements.AddRange(projectData.Elements.Where(e => elementIds.Contains(e.ID)));
            foreach(IElementBase element in selectedElements)
            {
                textlines.Add(element.GetReferenceValue());
            }
            if ( textlines.IsNullOrEmpty() ) return null;
            // Each value is followed by two CRLFs, and Trim then strips the trailing pair, along
            // with any CR or LF at either end of the joined text.
            return textlines.Aggregate( string.Empty, ( current, value ) => current + value + "\r\n\r\n" ).Trim( '\r', '\n' );
        }
        
        /// <summary>
        /// Creates the custom part together with its properties part. The schema reference is what
        /// UpdateCustomXml searches for, so without it each call would add another part. The fixed
        /// item id must equal the StoreItemId that MapContentcontrols writes into bindings, and the
        /// URI here must equal the Namespace field.
        /// </summary>
        private CustomXmlPart GenerateCustomXmlPart(WordprocessingDocument doc)
        {
            // Initialize the part and add custom parts.
            CustomXmlPart customXmlPart = doc.MainDocumentPart.AddCustomXmlPart( CustomXmlPartType.CustomXml );
            CustomXmlPropertiesPart customXmlPropertiesPart = customXmlPart.AddNewPart<CustomXmlPropertiesPart>();
            // Initialize the data store item
            var dataStoreItem = new DataStoreItem {
                ItemId = "{3AEA1905-59E7-4B45-8A07-5212113E6AAB}"
            };
            dataStoreItem.AddNamespaceDeclaration( "ds", "http://schemas.openxmlformats.org/officeDocument/2006/customXml" );
            var schemaReferences = new SchemaReferences();
            var schemaReference = new SchemaReference {
                Uri = "urn:DalsaBex.Meridian.Worksheet.Data"
            };
            schemaReferences.Append(schemaReference);
            dataStoreItem.Append(schemaReferences);
            customXmlPropertiesPart.DataStoreItem = dataStoreItem;

            return customXmlPart;
        }
        
        /// <summary>
        /// Every control whose tag yields a name gets multiline text enabled, either on its
        /// existing text element or on an appended one. A binding is added only when none exists,
        /// so an already bound control keeps its old XPath. Tag XRS_Project Name gives the XPath
        /// ending in ns0:Project_Name[1], the element GetWorksheetData writes for key Project Name.
        /// </summary>
        private void MapContentcontrols(WordprocessingDocument doc)
        {
            foreach ( var contentControl in doc.ContentControls() )
            {
                // Get the properties element
                SdtProperties properties = contentControl.Elements<SdtProperties>().FirstOrDefault();
                // continue if no properties were found
                var tag = properties?.Elements<Tag>().FirstOrDefault();
                if(tag == null || tag.Val.Value.IsNullOrEmpty()) continue;
             
                string tagName = GetCcTagName(tag.Val.Value);
                if(tagName.IsNullOrEmpty()) continue;
                // Add multiline type to the properties 
                SdtContentText contentText = properties.Elements<SdtContentText>().FirstOrDefault();
                if(contentText != null)
                    contentText.MultiLine = true;
                else
                    properties.AppendChild(new SdtContentText{MultiLine = true});
                // Add dataBinding if missing
                DataBinding dataBinding = properties.Elements<DataBinding>().FirstOrDefault();
                if ( dataBinding == null )
                {
                    // Replace white space with '_'
                    string ccName = tagName.Replace( ' ', '_' );
                    // generate binding element
                    properties.AppendChild( new DataBinding {
                    PrefixMappings = "xmlns:ns0='urn:DalsaBex.Meridian.Worksheet.Data' ",
                    XPath = string.Format( "/ns0:Meridian[1]/ns0:Worksheet[1]/ns0:{0}[1]", ccName ),
                    StoreItemId = "{3AEA1905-59E7-4B45-8A07-5212113E6AAB}"
                    } );
                }
            }
        }
        /// <summary>
        /// Applies the same character rules as IsOutCcTagName, but the name must follow XRS_
        /// directly. It returns the captured name with spaces turned into underscores, or null when
        /// there is no match or an exception occurs. The capture stops at the first character
        /// outside the allowed set, so XRS_Cost (USD) yields Cost_.
        /// </summary>
        private string GetCcTagName(string controlTag)
        {
            // Matches tags starting with "XRS_"
            Regex tagNameRegex = new Regex(@"^XRS_(?<TagName>(?i)(?!XML)[a-z][a-z0-9 _\-.]*)");
            try {
                controlTag = controlTag.TrimStart();
                Match match = tagNameRegex.Match(controlTag);
                if (match.Success){
                    return match.Groups["TagName"].Value.Replace(' ', '_');
                }
            }
            catch (Exception){
                MethodBase.GetCurrentMethod();
            }
            return null;
        }
    }
}
