/*
 * Runs the site under test as a child process shared by a test class. The constructor blocks until
 * the root page answers with a success status. Each client it hands out targets that one local
 * address.
 */
using System.Diagnostics;
using System.Net;

namespace Hesaplamalar.Tests;

// Starts the site as the README does, waits until it answers, and stops its whole process tree at the end.
public sealed class Site : IDisposable
{
    readonly Process server;

    public Site()
    {
        server = Process.Start("bash", Path.Combine(AppContext.BaseDirectory, "../../../../serve.sh"));
        using var client = NewClient();
        // Polls once a second for up to three minutes. Connection failures arrive through .Result
        // as AggregateException and are swallowed so the loop retries.
        var until = DateTime.Now.AddMinutes(3);
        while (true)
        {
            try
            {
                if (client.GetAsync("/").Result.IsSuccessStatusCode) return;
            }
            catch (AggregateException) { }
            if (server.HasExited || DateTime.Now > until) throw new InvalidOperationException("The site did not start.");
            Thread.Sleep(1000);
        }
    }

    /// <summary>
    /// Each client has its own cookie container, so a view cookie set in one test stays out of the
    /// others.
    /// </summary>
    public HttpClient NewClient() =>
        new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080") };

    public void Dispose()
    {
        server.Kill(entireProcessTree: true);
        server.WaitForExit();
    }
}
