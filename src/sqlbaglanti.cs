namespace AjansTakip
{
    public class sqlbaglanti
    {
        public string genel = @"Data Source=C:\Ajans Takip Programi\AjansTakipDB.db;Version=3;";
        public string ajanda = "Data Source=127.0.0.1;Initial Catalog=ajanda;User ID=ajanda;Password=ajanda;Connect Timeout=5";
    }
}
