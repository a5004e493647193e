namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.FlagsAttribute()]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public enum NotificationFlags {
        
        /// <remarks/>
        NONE = 1,
        
        /// <remarks/>
        OWNERSHIP_CHANGED = 2,
        
        /// <remarks/>
        PERMISSIONS_CHANGED = 4,
    }
}
