using System;
using System.Threading;
using INGENICORBAXLib;
using QualeLin;
using VER1000XLib;
using Xunit;

public class ControlTests
{
    const string Request = "<Sale><Amount>12.50</Amount></Sale>";

    public ControlTests()
    {
        Stubs.Terminal.Register();
    }

    [Fact]
    public void IngenicoRBAXProcessRequestReturnsTheReplyToTheRequest()
    {
        Assert.Equal("<Reply Request=\"Sale\" ProcessControl=\"3\" Status=\"OK\"><Amount>12.50</Amount></Reply>",
            new IngenicoRBAX().ProcessRequest(Request, 3));
    }

    [Fact]
    public void IngenicoRBAXCancelRequestEndsTheRunningRequest()
    {
        IngenicoRBAX control = new IngenicoRBAX();
        Assert.Contains("Status=\"Cancelled\"", Cancelled(() => control.ProcessRequest(Request, 1), control.CancelRequest));
    }

    [Fact]
    public void Ver1000XProcessRequestReturnsTheReplyToTheRequest()
    {
        Assert.Equal("<Reply Request=\"Sale\" ProcessControl=\"2\" Status=\"OK\"><Amount>12.50</Amount></Reply>",
            new Ver1000X().ProcessRequest(Request, 2));
    }

    [Fact]
    public void Ver1000XCancelRequestEndsTheRunningRequest()
    {
        Ver1000X control = new Ver1000X();
        Assert.Contains("Status=\"Cancelled\"", Cancelled(() => control.ProcessRequest(Request, 1), control.CancelRequest));
    }

    [Fact]
    public void DSIEMVClientXProcessTransactionReturnsTheReplyToTheTransaction()
    {
        // ProcessTransaction passes no control, so the reply has no ProcessControl attribute.
        Assert.Equal("<Reply Request=\"Sale\" Status=\"OK\"><Amount>12.50</Amount></Reply>",
            new DSIEMVClientX().ProcessTransaction(Request));
    }

    // Cancels again every few milliseconds until the request's thread has returned, so that a
    // cancel that comes before the request runs can't leave the test to timing luck.
    static string Cancelled(Func<string> request, Action cancel)
    {
        string reply = null;
        Thread thread = new Thread(() => reply = request());
        thread.Start();
        // Join returns true once the thread ends, which stops the loop.
        while (!thread.Join(10))
            cancel();
        return reply;
    }
}
