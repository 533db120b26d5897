/*
 * XML-serializable wrapper whose one property carries a proxy fault record; XmlType puts its
 * elements in the messaging namespace.
 */
namespace GardaVia.SoS.Client.MessageProxies
{
    using System;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://schemas.gardavia.com/services/messaging")]
    [Serializable]
    public class FaultMessage
    {
        private FaultInformation faultField;

        public FaultInformation Fault
        {
            get => 
                this.faultField;
            set => 
                this.faultField = value;
        }
    }
}
