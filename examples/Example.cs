/*
 * Captures a thrown exception as fault information and prints its fields, then turns a Publish
 * request into a SOAP 1.1 message and prints it.
 */
#:project ../src/ClientMessages.csproj
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ClientAPI.ServiceReference1;
using GardaVia.SoS.Client.Messages;

FaultInformation fault;
try
{
    // Thrown rather than constructed so the exception carries a stack trace to copy.
    throw new InvalidOperationException("The session was closed.");
}
catch (Exception exception)
{
    fault = FaultInformation.CreateFromException(exception);
}
Console.WriteLine($"TypeName:    {fault.TypeName}");
Console.WriteLine($"Description: {fault.Description}");
Console.WriteLine($"StackTrace:  {fault.StackTrace}");

TypedMessageConverter converter = TypedMessageConverter.Create(typeof(Publish), "Publish", new XmlSerializerFormatAttribute());
var message = converter.ToMessage(new Publish(new MessageCache()), MessageVersion.Soap11);
Console.WriteLine(message);
