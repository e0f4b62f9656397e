// Stand-in for the link-submission web API that Form1 posts to: the remote service can't be had
// here. It checks each submitted address and answers with the JSON fields that Form1 reads.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SubmitApi
{
    public static class Program
    {
        // Usage: SubmitApi.exe [prefix] [quota]
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/");
            int remain = args.Length > 1 ? int.Parse(args[1]) : 10;
            listener.Start();
            Console.WriteLine("Listening on " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string site = context.Request.QueryString["site"];
                string token = context.Request.QueryString["token"];
                bool original = context.Request.QueryString["type"] == "original";
                JObject answer = new JObject();
                if (string.IsNullOrEmpty(site) || string.IsNullOrEmpty(token))
                {
                    context.Response.StatusCode = 400;
                    answer["error"] = 400;
                    answer["message"] = "site and token are required";
                }
                else
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    int success = 0;
                    JArray notValid = new JArray();
                    JArray notSameSite = new JArray();
                    foreach (string line in body.Split('\n'))
                    {
                        string address = line.Trim();
                        Uri uri;
                        if (address == "")
                        {
                            continue;
                        }
                        if (!Uri.TryCreate(address, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
                        {
                            notValid.Add(address);
                        }
                        else if (uri.Host != site)
                        {
                            notSameSite.Add(address);
                        }
                        else if (remain > 0)
                        {
                            success++;
                            remain--;
                        }
                    }
                    answer[original ? "success_original" : "success"] = success;
                    answer[original ? "remain_original" : "remain"] = remain;
                    if (notValid.Count > 0)
                    {
                        answer["not_valid"] = notValid;
                    }
                    if (notSameSite.Count > 0)
                    {
                        answer["not_same_site"] = notSameSite;
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
