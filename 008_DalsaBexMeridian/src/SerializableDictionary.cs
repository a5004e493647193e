/*
 * A Dictionary that reads and writes itself as XML through IXmlSerializable, storing each pair as
 * an entry element with key and value child elements. WriteXml emits only the entries and leaves
 * the enclosing element to the caller, while ReadXml also consumes that enclosing element's start
 * and end tags, matching how XmlSerializer drives IXmlSerializable types. Keys and values go
 * through XmlSerializer instances built for TKey and TValue on each call.
 */
namespace DalsaBex.Meridian;

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

using DalsaBex.Meridian.Generics;

/// <summary>
///     Implements a serializable <typeparamref name="TKey"/> to <typeparamref name="TValue"/> dictionary 
///     usable in all Marshal By Value cases.... 
///     NON-GENERATED CLASS!!!
/// </summary>
/// <typeparam name="TKey"></typeparam>
/// <typeparam name="TValue"></typeparam>
/// <remarks/>
[SerializableAttribute()]
[XmlRoot( "Dictionary" )]
[DesignerCategoryAttribute("code")]
[Obsolete( "Uset the ObservableKeyedCollection class" )]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable {
    #region Constants
    private const string ENTRY_NODE = "entry";
    private const string KEY_NODE = "key";
    private const string VALUE_NODE = "value";
    #endregion
    #region ctor(s)
    public SerializableDictionary( IEqualityComparer<TKey> comparer ) : base( comparer ){ }
    public SerializableDictionary() { }
    #endregion
    #region IXmlSerializable Implementation
    public XmlSchema GetSchema() {
        // No schema is supplied, since XmlSerializer does not need one for IXmlSerializable types.
        return null;
    }
    public void ReadXml( XmlReader reader ) {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        // Captured before Read, because after moving past a self-closing wrapper element such as
        // <Dictionary/> there is no end tag to consume, and the dictionary is left unchanged.
        bool wasEmpty = reader.IsEmptyElement;
        reader.Read();

        if( wasEmpty )
            return;

        // Loops until the wrapper's end tag; each pass consumes exactly one entry, and a duplicate
        // key makes Add throw.
        while( (reader.NodeType != XmlNodeType.EndElement) ) {
            reader.ReadStartElement( ENTRY_NODE );

            reader.ReadStartElement( KEY_NODE );
            TKey key = (TKey)keySerializer.Deserialize( reader );
            reader.ReadEndElement();

            reader.ReadStartElement( VALUE_NODE );
            TValue value = (TValue)valueSerializer.Deserialize( reader );
            reader.ReadEndElement();
            Add( key, value );
            reader.ReadEndElement();
            // Skips whitespace so the loop test sees either the next entry or the end tag.
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }
    public void WriteXml( XmlWriter writer ) {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        foreach( TKey key in Keys ) {
            writer.WriteStartElement( ENTRY_NODE );

            writer.WriteStartElement( KEY_NODE );
            keySerializer.Serialize( writer, key );
            writer.WriteEndElement();

            writer.WriteStartElement( VALUE_NODE );
            TValue value = this[key];
            valueSerializer.Serialize( writer, value );
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
    }
    #endregion
}
