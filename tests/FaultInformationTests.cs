/*
 * Checks that the message-side fault is built from an exception and refuses null, then that
 * FillInProxy copies its values into a FaultMessage. It does so either through the overridable
 * CreateProxy hook or into a fault already there, and the result serializes in the messaging
 * namespace.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using GardaVia.SoS.Client.MessageProxies;
using Xunit;
using Fault = GardaVia.SoS.Client.Messages.FaultInformation;

public class FaultInformationTests
{
    private class TrackingFault : Fault
    {
        public FaultInformation Created;

        /// <summary>
        /// Keeps the instance the base hook returns, so a test can check that FillInProxy built the
        /// proxy fault through this hook.
        /// </summary>
        protected override FaultInformation CreateProxy() => this.Created = base.CreateProxy();
    }

    private static Exception Thrown()
    {
        // Throwing gives the exception a stack trace that names this method.
        try { throw new InvalidOperationException("queue is closed"); }
        catch (Exception exception) { return exception; }
    }

    [Fact]
    public void CreateFromException_TakesTypeNameMessageAndStackTrace()
    {
        Fault fault = Fault.CreateFromException(Thrown());

        Assert.Equal("System.InvalidOperationException", fault.TypeName);
        Assert.Equal("queue is closed", fault.Description);
        Assert.Contains(nameof(Thrown), fault.StackTrace);
    }

    [Fact]
    public void NullException_IsRefused()
    {
        Assert.Throws<ArgumentException>(() => Fault.CreateFromException(null));
    }

    [Fact]
    public void FillInProxy_WithoutFault_CreatesItThroughCreateProxyAndCopiesAllValues()
    {
        var fault = new TrackingFault { Code = 42 };
        fault.InitializeFromException(Thrown());
        var proxy = new FaultMessage();

        fault.FillInProxy(proxy);

        // Same instance, not just an equal one: the proxy keeps the object CreateProxy returned.
        Assert.Same(fault.Created, proxy.Fault);
        Assert.Equal(42, proxy.Fault.Code);
        Assert.Equal(fault.StackTrace, proxy.Fault.StackTrace);
        Assert.Equal("System.InvalidOperationException", proxy.Fault.TypeName);
        // Description is carried into the proxy's Message property.
        Assert.Equal("queue is closed", proxy.Fault.Message);
    }

    [Fact]
    public void FillInProxy_WithFault_FillsThatInstance()
    {
        var existing = new FaultInformation();
        var proxy = new FaultMessage { Fault = existing };

        new Fault { Code = 7, Description = "d" }.FillInProxy(proxy);

        Assert.Same(existing, proxy.Fault);
        Assert.Equal(7, existing.Code);
        Assert.Equal("d", existing.Message);
    }

    [Fact]
    public void FilledFaultMessage_SerializesInMessagingNamespace()
    {
        var proxy = new FaultMessage();
        Fault.CreateFromException(Thrown()).FillInProxy(proxy);
        var writer = new StringWriter();

        new XmlSerializer(typeof(FaultMessage)).Serialize(writer, proxy);

        XNamespace messaging = "http://schemas.gardavia.com/services/messaging";
        Assert.Equal("queue is closed", (string)XElement.Parse(writer.ToString()).Element(messaging + "Fault").Element(messaging + "Message"));
    }
}
