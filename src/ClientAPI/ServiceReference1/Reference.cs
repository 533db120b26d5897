namespace ClientAPI.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gardavia.com/services/messaging")]
    public class Message {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gardavia.com/services/messaging")]
    public class MessageCache {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [GardaVia.Dotfuscator.ObfuscationAttributes.ObfuscationAttribute(Exclude=false, ApplyToMembers=true, Feature="trigger")]
    [GardaVia.Dotfuscator.ObfuscationAttributes.ObfuscationAttribute(ApplyToMembers=true, Feature="renaming")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gardavia.com/services/messaging")]
    public class SessionLifeCycle : Message {
        
        public SessionLifeCycle() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Publish", WrapperNamespace="http://schemas.gardavia.com/services/messaging", IsWrapped=true)]
    public class Publish {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gardavia.com/services/messaging", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClientAPI.ServiceReference1.MessageCache MessageCache;
        
        public Publish() {
        }
        
        public Publish(ClientAPI.ServiceReference1.MessageCache MessageCache) {
            this.MessageCache = MessageCache;
        }
    }
}
