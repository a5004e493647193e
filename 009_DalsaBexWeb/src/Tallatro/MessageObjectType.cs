namespace DalsaBex.Web.Tallatro {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public enum MessageObjectType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        File,
        
        /// <remarks/>
        Folder,
        
        /// <remarks/>
        Default,
    }
}
