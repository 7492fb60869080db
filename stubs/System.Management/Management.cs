// Stand-in for System.Management (WMI), whose Mono build throws NotImplementedException. It answers
// the two queries AjansTakip makes from this machine: Win32_Processor's ProcessorId, derived from the
// processor description in /proc/cpuinfo, and Win32_NetworkAdapterConfiguration's IPEnabled and
// MacAddress, one adapter per network interface.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> ozellikler = new Dictionary<string, object>();

        public object this[string ad]
        {
            get { return ozellikler[ad]; }
            set { ozellikler[ad] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> nesneler;

        internal ManagementObjectCollection(List<ManagementObject> nesneler)
        {
            this.nesneler = nesneler;
        }

        public IEnumerator GetEnumerator()
        {
            return nesneler.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string sorgu;

        public ManagementObjectSearcher(string sorgu)
        {
            this.sorgu = sorgu;
        }

        public ManagementObjectCollection Get()
        {
            if (sorgu.IndexOf("Win32_Processor", StringComparison.OrdinalIgnoreCase) < 0)
                throw new ManagementException("Sorgu desteklenmiyor: " + sorgu);
            var islemci = new ManagementObject();
            islemci["ProcessorId"] = IslemciKimligi();
            return new ManagementObjectCollection(new List<ManagementObject> { islemci });
        }

        // 16 upper-case hex digits from the first processor's description, the frequency left out.
        private static string IslemciKimligi()
        {
            var tanim = File.ReadAllLines("/proc/cpuinfo")
                .TakeWhile(satir => satir.Trim().Length > 0)
                .Where(satir => !satir.StartsWith("cpu MHz"));
            using (var md5 = MD5.Create())
            {
                byte[] ozet = md5.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", tanim)));
                return BitConverter.ToString(ozet, 0, 8).Replace("-", "");
            }
        }
    }

    public class ManagementClass
    {
        private readonly string sinif;

        public ManagementClass(string sinif)
        {
            this.sinif = sinif;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (!sinif.Equals("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Sınıf desteklenmiyor: " + sinif);
            var bagdastiricilar = new List<ManagementObject>();
            foreach (NetworkInterface arayuz in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (arayuz.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                var nesne = new ManagementObject();
                nesne["IPEnabled"] = arayuz.OperationalStatus == OperationalStatus.Up
                    && arayuz.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                nesne["MacAddress"] = string.Join(":", arayuz.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                bagdastiricilar.Add(nesne);
            }
            return new ManagementObjectCollection(bagdastiricilar);
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string mesaj) : base(mesaj)
        {
        }
    }
}
