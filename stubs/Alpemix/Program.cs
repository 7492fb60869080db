// Stand-in for Alpemix.exe, the remote-help program: it only records that it was started, with its
// arguments, in Alpemix.log in the working folder, and ends.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        File.AppendAllText("Alpemix.log", "Alpemix.exe başlatıldı: " + string.Join(" ", args) + Environment.NewLine);
    }
}
