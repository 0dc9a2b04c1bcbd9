// Stand-in for the GarreMex accounting server: takes the three PUTs and answers with what it parsed.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GarreMex.AccountingServer;

/// <summary>
///     会計サーバーの代役
/// </summary>
public static class Program
{
    private static readonly string[] Kinds = { "manifest", "web_shop", "vshortcut" };


    /// <summary>
    ///     サーバーを起動して待ち続けます
    /// </summary>
    /// <param name="args">待ち受けるURLのプレフィックス</param>
    public static async Task Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
        await Task.Delay(Timeout.Infinite);
    }


    /// <summary>
    ///     待ち受けを始めます
    /// </summary>
    /// <param name="prefix">URLのプレフィックス</param>
    /// <returns>止めるためのリスナー</returns>
    public static HttpListener Start(string prefix)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                Handle(await listener.GetContextAsync());
            }
        });
        return listener;
    }


    /// <summary>
    ///     一つのリクエストに答えます
    /// </summary>
    /// <param name="context">リクエストの文脈</param>
    private static void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var path = request.Url!.AbsolutePath;
        var kind = path.StartsWith("/api/") ? path[5..] : "";
        if (request.HttpMethod != "PUT" || Array.IndexOf(Kinds, kind) < 0)
        {
            Answer(context, 404);
            return;
        }

        var machineID = request.QueryString["machine_id"];
        JObject? message = null;
        try
        {
            message = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
        }
        catch (JsonException)
        {
        }

        if (string.IsNullOrEmpty(request.QueryString["api_key"]) || string.IsNullOrEmpty(machineID)
            || message?["Data"] is not JArray records)
        {
            Answer(context, 400);
            return;
        }

        Console.WriteLine($"{path} machine {machineID} version {message["Version"]} records {records.Count}");
        Answer(context, 200, new JObject
        {
            ["kind"] = kind,
            ["machine_id"] = machineID,
            ["version"] = message["Version"],
            ["records"] = records
        }.ToString(Formatting.None));
    }


    /// <summary>
    ///     状態と本文で答えます
    /// </summary>
    /// <param name="context">リクエストの文脈</param>
    /// <param name="status">HTTPの状態</param>
    /// <param name="body">本文</param>
    private static void Answer(HttpListenerContext context, int status, string body = "")
    {
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(body));
        context.Response.Close();
    }
}
