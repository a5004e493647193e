namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public enum MetaFieldType {
        
        /// <remarks/>
        String,
        
        /// <remarks/>
        Enum,
        
        /// <remarks/>
        Number,
        
        /// <remarks/>
        Float,
        
        /// <remarks/>
        Date,
        
        /// <remarks/>
        Currency,
        
        /// <remarks/>
        Boolean,
        
        /// <remarks/>
        Lights,
        
        /// <remarks/>
        Link,
        
        /// <remarks/>
        Id,
        
        /// <remarks/>
        TableRefSignle,
        
        /// <remarks/>
        TableRefMulti,
        
        /// <remarks/>
        Formula,
    }
}
