/*
 * Carries fault details (a message, a numeric code, a stack trace and an exception type name) in a
 * serializable form, with plain get/set properties over private fields and no logic of its own.
 * The Messages-side FaultInformation creates and fills an instance of this class through
 * FillInProxy.
 */
namespace GardaVia.SoS.Client.MessageProxies
{
    using GardaVia.Dotfuscator.ObfuscationAttributes;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts the serialized element in this XML namespace, so both ends must agree on it.
    /// </summary>
    [XmlType(Namespace="http://schemas.gardavia.com/services/messaging"), Obfuscation(Feature="trigger", Exclude=false, ApplyToMembers=true), Obfuscation(Feature="renaming", ApplyToMembers=true), DebuggerStepThrough]
    [Serializable]
    public class FaultInformation
    {
        private string messageField;
        private long codeField;
        private string stackTraceField;
        private string typeNameField;

        /// <summary>
        /// Receives the Messages-side Description during FillInProxy.
        /// </summary>
        public string Message
        {
            get => 
                this.messageField;
            set => 
                this.messageField = value;
        }

        public long Code
        {
            get => 
                this.codeField;
            set => 
                this.codeField = value;
        }

        public string StackTrace
        {
            get => 
                this.stackTraceField;
            set => 
                this.stackTraceField = value;
        }

        public string TypeName
        {
            get => 
                this.typeNameField;
            set => 
                this.typeNameField = value;
        }
    }
}
