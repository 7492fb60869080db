// Stand-in for VtYedek.exe, the database backup program that AjansTakip starts when it closes:
// copies the database file to a dated copy beside it.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        const string veritabani = @"C:\Ajans Takip Programi\AjansTakipDB.db";
        File.Copy(veritabani, @"C:\Ajans Takip Programi\AjansTakipDB_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".db", true);
    }
}
