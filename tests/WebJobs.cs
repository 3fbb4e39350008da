/*
 * Tests the scripts that fetch pages by putting a listener on a free loopback port in place as
 * proxy, so each test either answers the one request itself and checks the request line or board,
 * or stops the listener so the fetch fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

// One class, so that no two tests set the process-wide proxy at once; every script that sends a
// request reaches the test's own listener on 127.0.0.1 through it.
public class WebJobs
{
    static TcpListener Proxy()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the system pick a free port; HttpClients made afterwards send through this
        // proxy, even for URLs on other hosts.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        return listener;
    }

    // Plays the script while the listener answers one request with the reply; returns the request line.
    static string Play(Board board, Type script, string reply)
    {
        using var listener = Proxy();
        var request = Task.Run(() =>
        {
            using var client = listener.AcceptTcpClient();
            var stream = client.GetStream();
            var reader = new StreamReader(stream);
            var line = reader.ReadLine();
            // Reads past the headers to the blank line that ends them before replying.
            while (reader.ReadLine() != "") { }
            // Content-Length counts UTF-8 bytes; Connection: close stops the client reusing the
            // socket.
            var response = Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + Encoding.UTF8.GetByteCount(reply) + "\r\nConnection: close\r\n\r\n" + reply);
            stream.Write(response);
            return line;
        });
        board.Play(script);
        // Stopping ends a pending accept with an exception, so a script that sends nothing fails
        // through Result instead of hanging.
        listener.Stop();
        return request.Result;
    }

    [Fact]
    public void DrawsFourDistinctHiddenDigits()
    {
        // The stopped listener refuses connections, so any request fails at once.
        Proxy().Stop();
        var board = new Board();
        board.Play(typeof(RandomNum));
        var digits = board.Show().Split("  Msg:")[0].Split(' ');
        Assert.Equal(4, digits.Distinct().Count());
        Assert.All(digits, digit => Assert.InRange(int.Parse(digit), 0, 9));
    }

    [Fact]
    public void SendsTheScoreRequest()
    {
        Assert.Equal("GET http://guessgame.example/TestArea/GetToDB.aspx?GN=9999 HTTP/1.1", Play(new Board(), typeof(RandomNum), ""));
    }

    [Fact]
    public void ShowsTheFirstFieldOfTheReply()
    {
        var board = new Board();
        Play(board, typeof(UITextChange), "7,8,9");
        Assert.StartsWith("7 ", board.Show());
    }

    [Fact]
    public void ShowsTheErrorTextWhenThePageCannotBeReached()
    {
        Proxy().Stop();
        var board = new Board();
        board.Play(typeof(UITextChange));
        Assert.StartsWith("錯誤,無法連線至網路! ", board.Show());
    }
}
