/*
 * The libraries' one short example: installs the controls (here, registers the terminal
 * stand-in), sends the XML request given as the first argument through each control and prints
 * its reply, then starts the request again on IngenicoRBAX and Ver1000X and cancels it while it
 * runs. Usage: dotnet run --project example -- '<Sale><Amount>12.50</Amount></Sale>'
 */
using System;
using System.Threading;
using INGENICORBAXLib;
using QualeLin;
using VER1000XLib;

static class Program
{
    static void Main(string[] args)
    {
        Stubs.Terminal.Register();
        string request = args[0];
        IngenicoRBAX rbax = new IngenicoRBAX();
        Ver1000X ver = new Ver1000X();
        Console.WriteLine(rbax.ProcessRequest(request, 1));
        Console.WriteLine(ver.ProcessRequest(request, 1));
        Console.WriteLine(new DSIEMVClientX().ProcessTransaction(request));
        Console.WriteLine(Cancelled(() => rbax.ProcessRequest(request, 1), rbax.CancelRequest));
        Console.WriteLine(Cancelled(() => ver.ProcessRequest(request, 1), ver.CancelRequest));
    }

    /// <summary>Runs the request on a thread of its own and cancels it until it returns.</summary>
    static string Cancelled(Func<string> request, Action cancel)
    {
        string reply = null;
        Thread thread = new Thread(() => reply = request());
        thread.Start();
        while (!thread.Join(10))
            cancel();
        return reply;
    }
}
