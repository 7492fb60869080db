// Stand-in for Guncelle.exe, the vendor's updater: it only records that it was started, with its
// arguments, in Guncelle.log in the working folder, and ends.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        File.AppendAllText("Guncelle.log", "Guncelle.exe başlatıldı: " + string.Join(" ", args) + Environment.NewLine);
    }
}
