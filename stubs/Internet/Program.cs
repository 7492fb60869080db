// Stand-in for the internet that AjansTakip reaches: a small HTTP server on 127.0.0.1 that the
// program uses as its proxy (http_proxy). It serves the files under www/<host>/<path>; for
// checkip.dyndns.org it answers the caller's own address, for www.google.com 200 with the Date
// header; anything else is 404. Usage: Internet.exe [port] [www folder]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class Program
{
    static string kok;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
        kok = args.Length > 1 ? args[1] : "www";
        var dinleyici = new TcpListener(IPAddress.Loopback, port);
        dinleyici.Start();
        Console.WriteLine("Internet: http://127.0.0.1:" + port + "/ " + kok);
        while (true)
        {
            TcpClient istemci = dinleyici.AcceptTcpClient();
            new Thread(() => Cevapla(istemci)) { IsBackground = true }.Start();
        }
    }

    static void Cevapla(TcpClient istemci)
    {
        using (istemci)
        using (NetworkStream akis = istemci.GetStream())
        {
            var okuyucu = new StreamReader(akis, Encoding.ASCII);
            string[] istek = (okuyucu.ReadLine() ?? "").Split(' ');
            string host = "";
            for (string satir = okuyucu.ReadLine(); !string.IsNullOrEmpty(satir); satir = okuyucu.ReadLine())
                if (satir.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                    host = satir.Substring(5).Trim();
            Uri adres;
            if (istek.Length < 2 || !Uri.TryCreate(istek[1], UriKind.Absolute, out adres))
                adres = new Uri("http://" + host + (istek.Length > 1 ? istek[1] : "/"));

            int durum = 200;
            byte[] govde;
            string dosya = Path.Combine(kok, adres.Host, adres.AbsolutePath.TrimStart('/'));
            if (adres.Host == "checkip.dyndns.org")
                govde = Encoding.ASCII.GetBytes("<html><head><title>Current IP Check</title></head><body>Current IP Address: "
                    + ((IPEndPoint)istemci.Client.RemoteEndPoint).Address + "</body></html>");
            else if (adres.Host == "www.google.com")
                govde = Encoding.ASCII.GetBytes("<html></html>");
            else if (File.Exists(dosya))
                govde = File.ReadAllBytes(dosya);
            else
            {
                durum = 404;
                govde = Encoding.ASCII.GetBytes("Not Found");
            }
            byte[] baslik = Encoding.ASCII.GetBytes("HTTP/1.1 " + durum + (durum == 200 ? " OK" : " Not Found")
                + "\r\nDate: " + DateTime.UtcNow.ToString("r") + "\r\nContent-Length: " + govde.Length
                + "\r\nConnection: close\r\n\r\n");
            akis.Write(baslik, 0, baslik.Length);
            if (istek[0] != "HEAD")
                akis.Write(govde, 0, govde.Length);
        }
    }
}
