// Replaces the maker's Yaulw utility library (Yaulw.Net): network checks and web downloads.
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Yaulw.Net
{
    public static class IPHostHelper
    {
        /// <summary>The page that GetExternalIP reads; it answers with the caller's address.</summary>
        public static string WHAT_IS_MY_IP_AUTOMATION_URL = "";

        public static bool HasConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>Whether a TCP connection to ip:port succeeds within 5 seconds.</summary>
        public static bool IsPortOpen(IPAddress ip, int port)
        {
            using (TcpClient client = new TcpClient())
            {
                try { return client.ConnectAsync(ip, port).Wait(5000) && client.Connected; }
                catch (Exception) { return false; }
            }
        }

        /// <summary>An IPv4 address other than 0.0.0.0 (and, if asked, other than loopback); null is not valid.</summary>
        public static bool IsValidIPv4Address(IPAddress ip, bool bNoLoopback)
        {
            return ip != null && ip.AddressFamily == AddressFamily.InterNetwork && !ip.Equals(IPAddress.Any)
                && !(bNoLoopback && IPAddress.IsLoopback(ip));
        }

        public static bool CanResolveHost(string host, bool bIPv4Only)
        {
            try { return Dns.GetHostAddresses(host).Any(a => !bIPv4Only || a.AddressFamily == AddressFamily.InterNetwork); }
            catch (Exception) { return false; }
        }

        /// <summary>The first IPv4 address of an interface that is up, other than loopback; else loopback.</summary>
        public static IPAddress GetFirstLocalIPAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
        }

        /// <summary>The first IPv4 address on the WHAT_IS_MY_IP_AUTOMATION_URL page; IPAddress.None on failure.</summary>
        public static IPAddress GetExternalIP()
        {
            IPAddress ip;
            Match m = Regex.Match(WCHelper.ScreenScrapeFromURL(WHAT_IS_MY_IP_AUTOMATION_URL), @"\b\d{1,3}(\.\d{1,3}){3}\b");
            return (m.Success && IPAddress.TryParse(m.Value, out ip)) ? ip : IPAddress.None;
        }
    }

    public static class WCHelper
    {
        /// <summary>The text of the page; empty on failure.</summary>
        public static string ScreenScrapeFromURL(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                    return client.DownloadString(url);
            }
            catch (Exception) { return String.Empty; }
        }

        public static bool DownloadFileFromURL(string url, string FileNameNPath, bool bOverwriteExisting)
        {
            try
            {
                if (bOverwriteExisting || !System.IO.File.Exists(FileNameNPath))
                    using (WebClient client = new WebClient())
                        client.DownloadFile(url, FileNameNPath);
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
