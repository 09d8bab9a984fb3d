<%@ WebService Language="C#" Class="elvaVio.Stubs.ServiceBroker, StubHost" %>
