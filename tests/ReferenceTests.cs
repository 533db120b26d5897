/*
 * Checks the XML shape of service-reference types. Publish requests go through one shared
 * converter into SOAP 1.1 messages and back. A SessionLifeCycle written as its Message base type
 * is tagged with its own messaging type name.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Linq;
using System.Xml.Serialization;
using ClientAPI.ServiceReference1;
using Xunit;

public class ReferenceTests
{
    private static readonly XNamespace Messaging = "http://schemas.gardavia.com/services/messaging";
    private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    private static readonly TypedMessageConverter Converter =
        TypedMessageConverter.Create(typeof(Publish), "Publish", new XmlSerializerFormatAttribute());

    private static (XElement Body, Publish ReadBack) RoundTrip(Publish publish)
    {
        // A message body can be read only once, so the buffered copy hands out one fresh message
        // for inspecting the body and another for reading back.
        MessageBuffer buffer = Converter.ToMessage(publish, MessageVersion.Soap11).CreateBufferedCopy(int.MaxValue);
        var body = (XElement)XNode.ReadFrom(buffer.CreateMessage().GetReaderAtBodyContents());
        return (body, (Publish)Converter.FromMessage(buffer.CreateMessage()));
    }

    [Fact]
    public void Publish_BecomesWrappedBodyInMessagingNamespace_AndReadsBack()
    {
        var (body, readBack) = RoundTrip(new Publish(new MessageCache()));

        Assert.Equal(Messaging + "Publish", body.Name);
        Assert.NotNull(body.Element(Messaging + "MessageCache"));
        Assert.NotNull(readBack.MessageCache);
    }

    [Fact]
    public void Publish_WithNullCache_GoesOutAsNil_AndReadsBackNull()
    {
        var (body, readBack) = RoundTrip(new Publish());

        // A null cache is written as an element marked xsi:nil="true" rather than left out.
        Assert.Equal("true", (string)body.Element(Messaging + "MessageCache").Attribute(Xsi + "nil"));
        Assert.Null(readBack.MessageCache);
    }

    [Fact]
    public void SessionLifeCycle_SerializesAsMessageOfMessagingType()
    {
        var writer = new StringWriter();

        new XmlSerializer(typeof(ClientAPI.ServiceReference1.Message), new[] { typeof(SessionLifeCycle) }).Serialize(writer, new SessionLifeCycle());

        XElement root = XElement.Parse(writer.ToString());
        // The xsi:type value is prefix:name; resolving the prefix on the root gives a full name to
        // compare, whatever prefix the serializer chose.
        string[] type = ((string)root.Attribute(Xsi + "type")).Split(':');
        Assert.Equal(Messaging + "SessionLifeCycle", root.GetNamespaceOfPrefix(type[0]) + type[1]);
    }
}
