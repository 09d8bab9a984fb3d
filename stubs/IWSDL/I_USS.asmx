<%@ WebService Language="C#" Class="elvaVio.Stubs.UserScheduling, StubHost" %>
